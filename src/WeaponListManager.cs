/*
 * Singleton holding weapon prefabs, indexed by item ID when equipping.
 */
using UnityEngine;
using UniRx;

public class WeaponListManager : SingletonMonoBehaviour<WeaponListManager> {

	public GameObject[] weaponList;

}
