using UnityEngine;

/// <summary>
/// Holds the scene's player and its on-screen buttons.
/// </summary>
public class ObjectManager : SingletonMonoBehaviour<ObjectManager> {

	[System.Serializable]
	public class Buttons {
		public GameObject equipRightButton;
	}

	public Player player;
	public Buttons buttons = new Buttons();
}
