// Stand-in for UniRx: its Rx operators are handed on to System.Reactive; the frame operators
// (DelayFrame, ObserveEveryValueChanged) and AddTo hang on the engine stand-in's frames and objects.
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using UnityEngine;
using Rx = System.Reactive.Linq.Observable;

namespace UniRx
{
	public class Subject<T> : ISubject<T>
	{
		readonly System.Reactive.Subjects.Subject<T> inner = new System.Reactive.Subjects.Subject<T>();

		public void OnNext(T value) { inner.OnNext(value); }
		public void OnError(Exception error) { inner.OnError(error); }
		public void OnCompleted() { inner.OnCompleted(); }
		public IDisposable Subscribe(IObserver<T> observer) { return inner.Subscribe(observer); }
	}

	public static class Observable
	{
		public static IObservable<T> Return<T>(T value) { return Rx.Return(value); }

		public static IObservable<T> Where<T>(this IObservable<T> source, Func<T, bool> predicate) { return Rx.Where(source, predicate); }

		public static IObservable<T> Take<T>(this IObservable<T> source, int count) { return Rx.Take(source, count); }

		/// <summary>The first item as a stream, then done; not a blocking call.</summary>
		public static IObservable<T> First<T>(this IObservable<T> source) { return Rx.FirstAsync(source); }

		public static IConnectableObservable<T> Publish<T>(this IObservable<T> source) { return Rx.Publish(source); }

		public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext) { return ObservableExtensions.Subscribe(source, onNext); }

		/// <summary>Each item is emitted frameCount frames after it arrives.</summary>
		public static IObservable<T> DelayFrame<T>(this IObservable<T> source, int frameCount)
		{
			return Rx.SelectMany(source, x => {
				int due = Engine.frameCount + frameCount;
				return Rx.Select(Rx.FirstAsync(Engine.everyFrame, frame => frame >= due), frame => x);
			});
		}

		/// <summary>
		/// Reads the value as it is subscribed and emits it, then emits on each frame where it changed;
		/// done once the source, an engine object, is destroyed.
		/// </summary>
		public static IObservable<TProperty> ObserveEveryValueChanged<TSource, TProperty>(this TSource source, Func<TSource, TProperty> propertySelector) where TSource : class
		{
			return Rx.Create<TProperty>(observer => {
				bool first = true;
				TProperty last = default(TProperty);
				Action<int> poll = frame => {
					if (source is UnityEngine.Object engineObject && engineObject == null)
					{
						observer.OnCompleted();
						return;
					}
					var value = propertySelector(source);
					if (first || !EqualityComparer<TProperty>.Default.Equals(value, last))
					{
						first = false;
						last = value;
						observer.OnNext(value);
					}
				};
				poll(Engine.frameCount);
				return Subscribe(Engine.everyFrame, poll);
			});
		}

		/// <summary>Disposes the subscription when the object is destroyed.</summary>
		public static T AddTo<T>(this T disposable, GameObject gameObject) where T : IDisposable
		{
			if (gameObject == null) disposable.Dispose();
			else gameObject.destroying += disposable.Dispose;
			return disposable;
		}
	}
}
