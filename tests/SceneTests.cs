/*
 * Drives the example's scenes frame by frame and checks what the player meets: the weapon list,
 * equipping, saving and closing, the modal's state text, the tutorial steps and the weapon-data
 * singleton after a reload. Each test opens its scene through TestScene.Open, which gives a fresh
 * save folder and a Japanese device language, then calls Engine.RunFrame itself. So a result that
 * waits for Start or a per-frame poll only holds after the matching frame. A click is
 * SendMessage("OnClick") followed by one frame.
 */
using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class WeaponEquipmentTests
{
	/// <summary>
	/// Index 0 throws if the scene built no manager, so a missing manager fails loudly here rather
	/// than later.
	/// </summary>
	static WeaponEquipmentManager Open()
	{
		TestScene.Open("WeaponEquipmentUI");
		return Object.FindObjectsOfType<WeaponEquipmentManager>()[0];
	}

	/// <summary>
	/// A property, not a cached field, so each read goes back through Instance instead of keeping
	/// an object from an earlier scene.
	/// </summary>
	static SaveData Save { get { return SingletonMonoBehaviour<TSaveDataManager>.Instance.data; } }

	/// <summary>
	/// Null when nothing is held; the tests compare it with ==, under which a destroyed weapon also
	/// equals null.
	/// </summary>
	static vMeleeWeapon RightHand { get { return Object.FindObjectsOfType<vMeleeManager>()[0].currentMeleeWeaponRA; } }

	/// <summary>
	/// Reads the label of each grid child in child order, which the grid keeps as the order the
	/// children were added.
	/// </summary>
	static string[] Listed(WeaponEquipmentManager equipment)
	{
		return Enumerable.Range(0, equipment.grid.transform.childCount).Select(i => equipment.grid.GetChild(i).GetComponent<UILabel>().text).ToArray();
	}

	/// <summary>
	/// The frame after the click lets any Start or per-frame work that the click set going run
	/// before the caller asserts.
	/// </summary>
	static void Click(Component button)
	{
		button.gameObject.SendMessage("OnClick");
		Engine.RunFrame();
	}

	[Fact]
	public void ListsRecentresEquipsSavesAndCloses()
	{
		var equipment = Open();
		Save.lastSelectWeaponPosition = 1;
		Engine.RunFrame();
		Assert.Equal(new[]{ "竹刀", "木刀" }, Listed(equipment));
		// After one frame the list is filled but nothing is centred; the second frame centres on
		// child 1, the position written to the save before the first frame.
		Assert.True(equipment.ucc.centeredObject == null);
		Engine.RunFrame();
		Assert.Same(equipment.grid.GetChild(1).gameObject, equipment.ucc.centeredObject);

		Click(equipment.grid.GetChild(1));
		var first = RightHand;
		Assert.Equal("木刀", first.GetComponent<vCollectableMelee>().message);
		Assert.True(SingletonMonoBehaviour<ObjectManager>.Instance.buttons.equipRightButton.activeInHierarchy);
		// Clicking the same entry again replaces the held weapon: the first is destroyed, so it
		// compares equal to null, and a new one with the same name is held.
		Click(equipment.grid.GetChild(1));
		Assert.True(first == null);
		Assert.Equal("木刀", RightHand.GetComponent<vCollectableMelee>().message);

		// A second TSaveDataManager awakes and reads save.xml afresh, so this shows the click
		// wrote grid position 1 and weapon 0 to disk, not only to memory.
		var reloaded = new GameObject("Reloaded").AddComponent<TSaveDataManager>().data;
		Assert.Equal(new[]{ 0, 1 }, new[]{ reloaded.weaponID, reloaded.lastSelectWeaponPosition });

		int unloads = 0;
		equipment.unloadStream.Subscribe(x => unloads++);
		// Two closes give one unload event and leave no scene open, so a repeated close emits
		// nothing more.
		Click(equipment.closeButton);
		Click(equipment.closeButton);
		Assert.Equal(1, unloads);
		Assert.Empty(SceneManager.openScenes);
	}

	[Fact]
	public void ListsReleasedAndBoughtEquippedWeaponsInOrder()
	{
		var equipment = Open();
		// Only the EQUIPPED entry joins the list; it lands between the two released weapons, in
		// the same relative order the debug list shows for every row.
		Save.boughtItems.Add(new BoughtItem{ itemID = 2, state = (int)ShopItemManager.STATE.EQUIPPED });
		Save.boughtItems.Add(new BoughtItem{ itemID = 3, state = (int)ShopItemManager.STATE.PURCHASED });
		Engine.RunFrame();
		Assert.Equal(new[]{ "竹刀", "鉄パイプ", "木刀" }, Listed(equipment));
	}

	[Fact]
	public void DebugAllWeaponListsEveryRowAndEquipsAsKeyItemWithoutTheLevelCheck()
	{
		var equipment = Open();
		equipment.debugAllWeapon = true;
		Engine.RunFrame();
		Assert.Equal(new[]{ "竹刀", "鉄パイプ", "木刀", "金属バット" }, Listed(equipment));
		// techniqueLevel is still the save's default 0 here, yet the fourth entry equips and is
		// flagged as a key item.
		Click(equipment.grid.GetChild(3));
		Assert.Equal("金属バット", RightHand.GetComponent<vCollectableMelee>().message);
		Assert.True(RightHand.GetComponent<vCollectableMeleeAutoNameSetting>().isKeyItem);
	}

	[Fact]
	public void RefusesAWeaponBelowItsTechniqueMinimum()
	{
		var equipment = Open();
		Engine.RunFrame();
		int unloads = 0;
		equipment.unloadStream.Subscribe(x => unloads++);
		// At level 0 the first entry is refused: the message goes to the player's label, the scene
		// still unloads once and the hand stays empty.
		Click(equipment.grid.GetChild(0));
		Assert.Equal("技術レベルが足りないため装備できません", SingletonMonoBehaviour<ObjectManager>.Instance.player.messageLabel.text);
		Assert.Equal(1, unloads);
		Assert.Empty(SceneManager.openScenes);
		Assert.True(RightHand == null);
		Assert.Equal(1, Save.weaponID);

		// Level 3 is enough for weapon 1.
		Save.techniqueLevel = 3;
		Assert.True(equipment.CheckTechniqueLevel(1));
	}

	[Fact]
	public void WithoutAnObjectManagerEquippingDoesNothing()
	{
		var equipment = Open();
		Engine.RunFrame();
		// With the ObjectManager destroyed, equipping makes no collectable and leaves the scene
		// open.
		Object.Destroy(SingletonMonoBehaviour<ObjectManager>.Instance.gameObject);
		equipment.WeaponEquipment(1);
		Assert.Empty(Object.FindObjectsOfType<vCollectableMelee>());
		Assert.Equal(new[]{ "WeaponEquipmentUI" }, SceneManager.openScenes);
	}
}

public class ModalSceneTests
{
	static ModalScene Open()
	{
		TestScene.Open("MenuScene");
		return Object.FindObjectsOfType<ModalScene>()[0];
	}

	[Fact]
	public void FollowsTheStateAndSubmitOpensMainMenu()
	{
		// The first frame shows the waiting text with submit hidden; a state change shows only
		// after the next frame.
		var modal = Open();
		Engine.RunFrame();
		Assert.Equal("サーバーに登録中です", modal.text.text);
		Assert.False(modal.submitButton.gameObject.activeSelf);
		modal.currentState = ModalScene.STATE.COMPLATE;
		Engine.RunFrame();
		Assert.Equal("登録が完了しました", modal.text.text);
		// No frame runs after the click, so the scene load happens inside the click itself.
		modal.submitButton.gameObject.SendMessage("OnClick");
		Assert.Equal(new[]{ "MainMenu" }, SceneManager.openScenes);
	}

	[Theory]
	[InlineData(ModalScene.STATE.IDLE, "サーバーに登録中です", false)]
	[InlineData(ModalScene.STATE.CONNECT, "サーバーに登録中です", false)]
	[InlineData(ModalScene.STATE.COMPLATE, "登録が完了しました", true)]
	[InlineData(ModalScene.STATE.ERROR, "登録に失敗しました", true)]
	public void ShowsEachStateFromTheFirstFrame(ModalScene.STATE state, string text, bool submitShown)
	{
		// A state set before any frame still shows on the first frame; IDLE and CONNECT share the
		// waiting text, while COMPLATE and ERROR show the button.
		var modal = Open();
		modal.currentState = state;
		Engine.RunFrame();
		Assert.Equal(text, modal.text.text);
		Assert.Equal(submitShown, modal.submitButton.gameObject.activeSelf);
	}
}

public class TutorialTests
{
	[Fact]
	public void ShowsEachStepInTurnThenCompletes()
	{
		TestScene.Open("Tutorial");
		var tutorial = Object.FindObjectsOfType<TutorialManager>()[0];
		var completed = new List<bool>();
		// Subscribed before the first frame so no completion is missed; the final check also shows
		// it fires exactly once.
		tutorial.onComplate.Subscribe(completed.Add);
		Engine.RunFrame();
		foreach(var step in new[]{ "Step1", "Step2", "Step3" })
		{
			// Step1 is both hidden and shown by the first step: hiding comes first.
			Assert.Equal(new[]{ step }, Object.FindObjectsOfType<TutorialData>().Select(x => x.gameObject.name));
			Assert.Empty(completed);
			Object.FindObjectsOfType<TutorialData>()[0].nextTrigger.gameObject.SendMessage("OnClick");
			Engine.RunFrame();
		}
		Assert.Equal(new[]{ true }, completed);
	}
}

public class WeaponDataManagerTests
{
	[Fact]
	public void InstanceFindsTheLiveHolderAfterEachLoad()
	{
		TestScene.Open("Text");
		var first = SingletonMonoBehaviour<WeaponDataManager>.Instance;
		TestScene.Open("Text");
		var second = SingletonMonoBehaviour<WeaponDataManager>.Instance;
		// The second open destroys the first holder, so it compares equal to null, while Instance
		// now returns the new one.
		Assert.True(first == null && second != null);
	}
}
