// Stand-in for the Unity engine (UnityEngine, UnityEngine.SceneManagement): only the members that the
// game's scripts, the example and the tests call. Engine.RunFrame is this stand-in's own call that
// runs one frame in place of the engine's player loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum SystemLanguage { Chinese, ChineseSimplified, ChineseTraditional, English, French, German, Italian, Japanese, Korean, Russian, Thai, Unknown }

	public static class Application
	{
		static readonly Dictionary<string, SystemLanguage> languages = new Dictionary<string, SystemLanguage> {
			{ "zh_CN", SystemLanguage.ChineseSimplified }, { "zh_TW", SystemLanguage.ChineseTraditional }, { "zh", SystemLanguage.Chinese },
			{ "en", SystemLanguage.English }, { "fr", SystemLanguage.French }, { "de", SystemLanguage.German }, { "it", SystemLanguage.Italian },
			{ "ja", SystemLanguage.Japanese }, { "ko", SystemLanguage.Korean }, { "ru", SystemLanguage.Russian }, { "th", SystemLanguage.Thai } };

		/// <summary>The OS language from LANG (ja_JP.UTF-8 is Japanese); Unknown where the enum lists none.</summary>
		public static SystemLanguage systemLanguage {
			get {
				string locale = (Environment.GetEnvironmentVariable("LANG") ?? "").Split('.')[0];
				SystemLanguage found;
				if (languages.TryGetValue(locale, out found) || languages.TryGetValue(locale.Split('_')[0], out found))
					return found;
				return SystemLanguage.Unknown;
			}
		}

		/// <summary>The per-user data folder: $XDG_DATA_HOME/Game, by default ~/.local/share/Game.</summary>
		public static string persistentDataPath {
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Game"); }
		}
	}

	public static class Debug
	{
		public static void LogError(object message) { Console.Error.WriteLine(message); }
	}

	public class Object
	{
		internal bool destroyed;

		/// <summary>A destroyed object compares equal to null.</summary>
		public static bool operator ==(Object a, Object b)
		{
			bool aGone = (object)a == null || a.destroyed, bGone = (object)b == null || b.destroyed;
			return aGone || bGone ? aGone && bGone : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return base.Equals(other); }
		public override int GetHashCode() { return base.GetHashCode(); }

		/// <summary>
		/// Clones the object with its children and components. Public fields of value, string, engine-object,
		/// array and List types are copied, with references into the cloned tree pointing at the clones;
		/// other fields keep the value of their initialiser. The clones then awake as new components do.
		/// </summary>
		public static GameObject Instantiate(GameObject original)
		{
			var clones = new Dictionary<Object, Object>();
			var clone = original.CloneTree(clones, null);
			foreach (var pair in clones.Where(p => p.Key is MonoBehaviour))
			{
				foreach (var field in pair.Key.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					var value = field.GetValue(pair.Key);
					if (value is Array array)
					{
						var copy = (Array)array.Clone();
						for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), clones), i);
						value = copy;
					}
					else if (value is IList list)
					{
						var copy = (IList)Activator.CreateInstance(field.FieldType);
						foreach (var item in list) copy.Add(Remap(item, clones));
						value = copy;
					}
					else if (!(field.FieldType.IsValueType || field.FieldType == typeof(string) || typeof(Object).IsAssignableFrom(field.FieldType)))
						continue;
					field.SetValue(pair.Value, Remap(value, clones));
				}
			}
			clone.Wake();
			return clone;
		}

		static object Remap(object value, Dictionary<Object, Object> clones)
		{
			Object clone;
			return value is Object original && clones.TryGetValue(original, out clone) ? clone : value;
		}

		/// <summary>Destroys the object and its children at once.</summary>
		public static void Destroy(GameObject obj) { obj.Kill(); }

		/// <summary>A live component of that type on an active object, or null.</summary>
		public static Object FindObjectOfType(Type type) { return FindAll(type).FirstOrDefault(); }

		public static T[] FindObjectsOfType<T>() where T : Object { return FindAll(typeof(T)).Cast<T>().ToArray(); }

		static IEnumerable<Object> FindAll(Type type)
		{
			return GameObject.live.Where(g => g.activeInHierarchy).SelectMany(g => g.components).Where(type.IsInstanceOfType);
		}
	}

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> live = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		internal Action destroying;

		public string name;
		public Transform transform { get; private set; }
		public bool activeSelf { get; private set; }
		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = (Transform)Add(typeof(Transform));
			live.Add(this);
		}

		/// <summary>Public List and array fields start empty, as the engine's serialiser leaves them.</summary>
		Component Add(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (field.GetValue(component) == null && typeof(IList).IsAssignableFrom(field.FieldType))
					field.SetValue(component, field.FieldType.IsArray ? Array.CreateInstance(field.FieldType.GetElementType(), 0) : Activator.CreateInstance(field.FieldType));
			}
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			var component = (T)Add(typeof(T));
			Wake();
			return component;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		public T GetComponentInChildren<T>() { return Tree().OfType<T>().FirstOrDefault(); }

		IEnumerable<Component> Tree() { return components.Concat(transform.children.SelectMany(c => c.gameObject.Tree())); }

		public void SetActive(bool value)
		{
			activeSelf = value;
			Wake();
		}

		/// <summary>Calls the method on each component that has it (how the UI kit delivers OnClick).</summary>
		public void SendMessage(string methodName)
		{
			foreach (var component in components.ToList()) Engine.Call(component, methodName);
		}

		/// <summary>Awake runs once the object is active; Start waits for the next frame.</summary>
		internal void Wake()
		{
			if (destroyed || !activeInHierarchy) return;
			foreach (var behaviour in components.OfType<MonoBehaviour>().Where(b => !b.awoken).ToList())
			{
				behaviour.awoken = true;
				Engine.Call(behaviour, "Awake");
				Engine.starting.Add(behaviour);
			}
			foreach (var child in transform.children.ToList()) child.gameObject.Wake();
		}

		internal GameObject CloneTree(Dictionary<Object, Object> clones, Transform parent)
		{
			var clone = new GameObject(name);
			clone.activeSelf = activeSelf;
			clone.transform.Attach(parent);
			clones[this] = clone;
			clones[transform] = clone.transform;
			foreach (var component in components.Where(c => !(c is Transform))) clones[component] = clone.Add(component.GetType());
			foreach (var child in transform.children) child.gameObject.CloneTree(clones, clone.transform);
			return clone;
		}

		internal void Kill()
		{
			if (destroyed) return;
			transform.Attach(null);
			foreach (var child in transform.children.ToList()) child.gameObject.Kill();
			destroyed = true;
			components.ForEach(c => c.destroyed = true);
			live.Remove(this);
			if (destroying != null) destroying();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken;
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		public Transform parent { get; private set; }
		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index) { return children[index]; }

		public void SetParent(Transform newParent)
		{
			Attach(newParent);
			gameObject.Wake();
		}

		internal void Attach(Transform newParent)
		{
			if (parent != null) parent.children.Remove(this);
			parent = newParent;
			if (newParent != null) newParent.children.Add(this);
		}
	}

	public class AudioClip : Object { }

	/// <summary>This stand-in's own frame loop.</summary>
	public static class Engine
	{
		internal static readonly List<MonoBehaviour> starting = new List<MonoBehaviour>();
		internal static readonly System.Reactive.Subjects.Subject<int> everyFrame = new System.Reactive.Subjects.Subject<int>();

		public static int frameCount { get; private set; }

		/// <summary>Runs a frame: the pending Start calls of active components, then the per-frame polls.</summary>
		public static void RunFrame()
		{
			frameCount++;
			starting.RemoveAll(b => b == null);
			var ready = starting.FindAll(b => b.gameObject.activeInHierarchy);
			starting.RemoveAll(ready.Contains);
			foreach (var behaviour in ready)
			{
				if (behaviour != null) Call(behaviour, "Start");
			}
			everyFrame.OnNext(frameCount);
		}

		internal static void Call(object target, string methodName)
		{
			var method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method != null) method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}

namespace UnityEngine.Events
{
	// ModalScene.cs names this namespace but uses nothing from it.
	public delegate void UnityAction();
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		static readonly List<string> open = new List<string>();

		public static IList<string> openScenes { get { return open.AsReadOnly(); } }

		/// <summary>Single mode: the open scenes and all their objects give way to the named scene.</summary>
		public static void LoadScene(string sceneName)
		{
			GameObject.live.ToList().ForEach(g => g.Kill());
			open.Clear();
			open.Add(sceneName);
		}

		public static void UnloadScene(string sceneName) { open.Remove(sceneName); }
	}
}
