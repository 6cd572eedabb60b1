using UnityEngine;
using UniRx;

/// <summary>
/// One weapon of the equipment list: shows the item's title and emits itself on selectStream when
/// clicked.
/// </summary>
public class NCMBWeaponButton : MonoBehaviour {

	public int buttonID;
	public Google2u.ShopItemRow data;
	public UILabel label;
	public NguiButtonRx button;
	public Subject<NCMBWeaponButton> selectStream = new Subject<NCMBWeaponButton>();

	void Awake(){
		button.OnButtonClickObservable.Where(x => x.state == NguiButtonRx.ButtonState.Click).Subscribe(x => selectStream.OnNext(this)).AddTo(gameObject);
	}

	public void SetData(Google2u.ShopItemRow row){
		data = row;
		label.text = SingletonMonoBehaviour<TextManager>.Instance.GetItemTitleText(row._itemID);
	}
}
