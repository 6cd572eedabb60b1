using UnityEngine;

/// <summary>
/// Base of the game's manager components. Instance finds the live T in the scene and keeps it in
/// instance; it is null while there is none.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour {

	protected static T instance;

	public static T Instance {
		get {
			if(instance == null)
			{
				instance = (T)FindObjectOfType(typeof(T));
			}
			return instance;
		}
	}
}
