// Stand-in for the melee-combat kit: the weapon in the right hand, the collectable that handles it and
// its drop rule. Nothing here animates or hits.
using UnityEngine;

public struct vDamage
{
	public int value;
}

public class vMeleeWeapon : MonoBehaviour
{
	public vDamage damage;
}

public class vCollectableMelee : MonoBehaviour
{
	public string message;
	public bool destroyOnDrop;
}

public class vCollectableMeleeAutoNameSetting : MonoBehaviour
{
	public bool isKeyItem;
}

public class vMeleeManager : MonoBehaviour
{
	public vMeleeWeapon currentMeleeWeaponRA;
	vCollectableMelee rightWeaponHandler;

	/// <summary>Puts the weapon in the right hand (under this object).</summary>
	public void SetRightMeleeWeapon(Transform weapon)
	{
		weapon.SetParent(transform);
		currentMeleeWeaponRA = weapon.GetComponentInChildren<vMeleeWeapon>();
	}

	public void SetRightWeaponHandler(vCollectableMelee handler) { rightWeaponHandler = handler; }

	/// <summary>Takes the weapon out of the hand, destroying it when its handler says so.</summary>
	public void DropRightWeapon()
	{
		currentMeleeWeaponRA.transform.SetParent(null);
		if (rightWeaponHandler.destroyOnDrop) Object.Destroy(rightWeaponHandler.gameObject);
		currentMeleeWeaponRA = null;
	}
}
