using UnityEngine;
using UniRx;

/// <summary>
/// Turns the UI kit's OnClick message into a stream.
/// </summary>
public class NguiButtonRx : MonoBehaviour {

	public enum ButtonState{
		Click,
	}

	public class ButtonEvent {
		public ButtonState state;
	}

	Subject<ButtonEvent> onButtonClick = new Subject<ButtonEvent>();

	public System.IObservable<ButtonEvent> OnButtonClickObservable {
		get { return onButtonClick; }
	}

	void OnClick(){
		onButtonClick.OnNext(new ButtonEvent{ state = ButtonState.Click });
	}
}
