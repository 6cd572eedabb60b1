using UnityEngine;

/// <summary>
/// The player character. Its object holds the vMeleeManager; ShowText puts a message on its label.
/// </summary>
public class Player : MonoBehaviour {

	public UILabel messageLabel;

	public void ShowText(string text){
		messageLabel.text = text;
	}
}
