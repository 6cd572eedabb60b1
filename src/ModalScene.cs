/*
 * Shows a registration status label and a submit button driven by currentState. Each frame the
 * watched state is compared, and on a change the label text and the button's visibility are
 * updated. Awake clears the label and hides the button before Start wires this up. The first click
 * on the button unloads "MenuScene" and loads "MainMenu".
 */
using UnityEngine;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UniRx;

public class ModalScene : MonoBehaviour {

	public enum STATE{
		IDLE,		//初期状態
		CONNECT,	//サーバー問い合わせ中
		COMPLATE,	//成功
		ERROR,		//失敗
	}

	public UILabel text;

	public NguiButtonRx submitButton;

	public STATE currentState;

	void Awake(){
		text.text = string.Empty;
		submitButton.gameObject.SetActive(false);
	}

	// Use this for initialization
	void Start () {

		// Publish lets four filtered subscriptions share one watcher; nothing flows until Connect
		// below, so every filter is attached before the initial value is pushed.
		var preState = this.ObserveEveryValueChanged(x => currentState).Publish ();

		// CONNECT and IDLE show the same message with the button hidden; COMPLATE and ERROR show
		// their result and reveal the button.
		preState.Where (x => x == STATE.CONNECT)
			.Subscribe (x => {
				text.text = "サーバーに登録中です";
				submitButton.gameObject.SetActive(false);
			}).AddTo (gameObject);

		preState.Where (x => x == STATE.IDLE)
			.Subscribe (x => {
				text.text = "サーバーに登録中です";
				submitButton.gameObject.SetActive(false);
			}).AddTo (gameObject);

		preState.Where (x => x == STATE.COMPLATE)
			.Subscribe (x => {
				text.text = "登録が完了しました";
				submitButton.gameObject.SetActive(true);
			}).AddTo (gameObject);

		preState.Where (x => x == STATE.ERROR)
			.Subscribe (x => {
				text.text = "登録に失敗しました";
				submitButton.gameObject.SetActive(true);
			}).AddTo (gameObject);
		preState.Connect ();
		
		// First() makes only the first click act, so the scene switch cannot run twice.
		submitButton.OnButtonClickObservable
		.Where (x => x.state == NguiButtonRx.ButtonState.Click)
		.First()
		.Subscribe (x => 
		            {
			SceneManager.UnloadScene ("MenuScene");
			SceneManager.LoadScene ("MainMenu");
		}).AddTo (gameObject);

	}
}
