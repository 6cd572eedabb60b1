/*
 * Singleton holding weapon sound clips, hit effects and an audio object.
 */
using UnityEngine;
using UniRx;

public class WeaponDataManager : SingletonMonoBehaviour<WeaponDataManager> {
	
	public GameObject audioSource;

	public AudioClip[] soundList;
	public GameObject[] hitEffectList;
}
