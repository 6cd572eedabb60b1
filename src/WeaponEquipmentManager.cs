/*
 * Builds a scrollable picker of weapons the player may equip and equips the chosen one on the
 * player. On Start, CreateList adds one button per eligible shop row sorted by _order and wires
 * each button's selection to save the weapon ID and button position and to equip it. A frame later
 * it centers on the last saved position. WeaponEquipment checks the technique level, instantiates
 * the prefab for the item ID and swaps it into the player's right hand. Closing emits on
 * unloadStream and unloads the picker scene.
 */
using UnityEngine;
using System.Collections.Generic;
using UniRx;
using System.Linq;
using UnityEngine.SceneManagement;

public class WeaponEquipmentManager : MonoBehaviour {

	public UIGrid grid;
	public UICenterOnChild ucc;
	public GameObject buttonItem;
	public NguiButtonRx closeButton;
	public Subject<bool> unloadStream = new Subject<bool>();
	public GameObject[] weaponList;

	public bool debugAllWeapon;

	// Use this for initialization
	void Start () {
		CreateList();
	}

	void CreateList(){
		var objects = GetPossessionWeaponsList().OrderBy(x => x._order).ToList();

		int btnCnt = 0;

		objects.ForEach (x => {
			var g = Instantiate(buttonItem);
			var comp = g.GetComponent<NCMBWeaponButton>();
			// Button IDs follow the sorted order, so a saved lastSelectWeaponPosition matches the
			// child index in the grid.
			comp.buttonID = btnCnt;
			btnCnt++;
			comp.selectStream.Subscribe(xx =>
			                            {
				SingletonMonoBehaviour<TSaveDataManager>.Instance.data.weaponID = xx.data._itemID;
				WeaponEquipment(xx.data._itemID);
				SingletonMonoBehaviour<TSaveDataManager>.Instance.data.lastSelectWeaponPosition = xx.buttonID;
				SingletonMonoBehaviour<TSaveDataManager>.Instance.Save();
			}).AddTo(gameObject);

			grid.AddChild(comp.transform);
			comp.SetData(x);
		});

		// Waits one frame so the grid holds its children before centering; the saved position must
		// be below the child count.
		Observable.Return(0).DelayFrame(1).Subscribe(x =>
		                                             {
			var tr = grid.GetChild(SingletonMonoBehaviour<TSaveDataManager>.Instance.data.lastSelectWeaponPosition);
			ucc.CenterOn(tr);
		}).AddTo(gameObject);

		// Take(1) lets the close button act once; listeners on unloadStream hear of it before the
		// scene unloads.
		closeButton.OnButtonClickObservable
		.Where (x => x.state == NguiButtonRx.ButtonState.Click)
		.Take (1)
		.Subscribe (x => {
			unloadStream.OnNext(true);
			SceneManager.UnloadScene("WeaponEquipmentUI");
		}).AddTo (gameObject);
	}


	public List<Google2u.ShopItemRow> GetPossessionWeaponsList(){
		List<Google2u.ShopItemRow> ret = new List<Google2u.ShopItemRow>();
		
		var im = SingletonMonoBehaviour<ShopItemManager>.Instance;
		
		var si = Google2u.ShopItem.Instance;
		
		si.Rows.ForEach(x => 
		{
			if(!debugAllWeapon)
			{
				// Released rows are listed whenever debugAllWeapon is off; unreleased ones only if
				// purchased and in the EQUIPPED state, while debugAllWeapon lists every row.
				if(x._release == 1)
				{
					ret.Add(x);
				}
				else if(im.IsPurchased(x._itemID))
				{
					if(im.GetItemState(x._itemID) == (int)ShopItemManager.STATE.EQUIPPED)
					{
						ret.Add(x);
					}	
				}		
			}
			else
			{
				ret.Add(x);
			}		
		});
		
		return ret;
	}

	/// <summary>
	/// Returns at once when no ObjectManager exists, so nothing is equipped or saved beyond what
	/// the caller already did.
	/// </summary>
	public void WeaponEquipment(int itemID){
		if(SingletonMonoBehaviour<ObjectManager>.Instance == null)
		{
			return;
		}

		if(!debugAllWeapon)
		{
			if(!CheckTechniqueLevel(itemID))
			{
				SingletonMonoBehaviour<ObjectManager>.Instance.player.ShowText (SingletonMonoBehaviour<TextManager>.Instance.GetText (83));
				// A failed level check shows text 83, signals unloadStream and closes the picker,
				// just as the close button does.
				unloadStream.OnNext(true);
				SceneManager.UnloadScene("WeaponEquipmentUI");
				return;
			}
		}
		
		// The prefab array is indexed by item ID, so each _itemID must be a valid index into
		// weaponList.
		GameObject newWeaponObj = GameObject.Instantiate(SingletonMonoBehaviour<WeaponListManager>.Instance.weaponList[itemID]);
		
		var vcm = newWeaponObj.GetComponentInChildren<vCollectableMelee>();
		if(debugAllWeapon)
		{
			var autoNameSetting = vcm.GetComponent<vCollectableMeleeAutoNameSetting>();
			autoNameSetting.isKeyItem = true;
		}

		var meleeMgr = SingletonMonoBehaviour<ObjectManager>.Instance.player.GetComponentInChildren<vMeleeManager>();
		
		// Any right-hand weapon is dropped before the new one is set.
		if(meleeMgr.currentMeleeWeaponRA != null)
		{
			meleeMgr.DropRightWeapon();
		}
		
		meleeMgr.SetRightMeleeWeapon(vcm.gameObject.transform);
		meleeMgr.SetRightWeaponHandler(vcm);
		
		// With destroyOnDrop set, a later drop by this method removes the weapon instead of
		// leaving it in the scene.
		vcm.destroyOnDrop = true;
		
		SingletonMonoBehaviour<ObjectManager>.Instance.buttons.equipRightButton.SetActive(true);
	}

	/// <summary>
	/// Needs a ShopItem row with this ID; true when the saved techniqueLevel reaches the row's
	/// _techniqueMin, so level 3 against a minimum of 3 passes.
	/// </summary>
	public bool CheckTechniqueLevel(int weaponID){
		var weapon = Google2u.ShopItem.Instance.Rows.Find( x => x._itemID == weaponID);
		if(SingletonMonoBehaviour<TSaveDataManager>.Instance.data.techniqueLevel >= weapon._techniqueMin)
		{
			return true;
		}
		else
		{
			return false;
		}
	}
}
