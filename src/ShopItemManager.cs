using UnityEngine;

/// <summary>
/// Answers what the player has bought, from the saved bought items.
/// </summary>
public class ShopItemManager : SingletonMonoBehaviour<ShopItemManager> {

	public enum STATE{
		PURCHASED,	//購入済み
		EQUIPPED,	//装備中
	}

	public bool IsPurchased(int itemID){
		return Find(itemID) != null;
	}

	public int GetItemState(int itemID){
		return Find(itemID).state;
	}

	BoughtItem Find(int itemID){
		return SingletonMonoBehaviour<TSaveDataManager>.Instance.data.boughtItems.Find(x => x.itemID == itemID);
	}
}
