// The start: does the engine's part for one scene. It builds the scene's objects and the game's manager
// objects with the real classes, wired as the editor would (inactive, fields set, then active), runs
// frames, prints the screen and delivers the player's actions read from standard input, one a line:
//   click N   the UI kit's OnClick to active button N
//   frame     a frame with no action
//   state S   ModalScene.currentState = S (MenuScene), as the registration code would set it
using System.Linq;
using Google2u;
using UniRx;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Example
{
	public static readonly string[] scenes = { "WeaponEquipmentUI", "MenuScene", "Tutorial" };

	static void Print(string line) { System.Console.WriteLine(line); }

	static GameObject Make(string name, GameObject parent)
	{
		var made = new GameObject(name);
		made.transform.SetParent(parent.transform);
		return made;
	}

	static NguiButtonRx Button(string name, GameObject parent, string text)
	{
		var made = Make(name, parent);
		made.AddComponent<UILabel>().text = text;
		return made.AddComponent<NguiButtonRx>();
	}

	/// <summary>
	/// Opens the scene and builds the game's manager objects, then what the scene holds.
	/// </summary>
	public static void Open(string scene)
	{
		SceneManager.LoadScene(scene);
		var root = new GameObject(scene);
		root.SetActive(false);
		// Prefabs are assets: they sit under an inactive holder, and only their clones come alive.
		var prefabs = Make("Prefabs", root);
		prefabs.SetActive(false);

		var managers = Make("Managers", root);
		managers.AddComponent<TSaveDataManager>();
		managers.AddComponent<TextManager>();
		managers.AddComponent<ShopItemManager>();
		managers.AddComponent<WeaponDataManager>();
		managers.AddComponent<WeaponListManager>().weaponList = ShopItem.Instance.Rows.Select(row => {
			var weapon = Make("Weapon" + row._itemID, prefabs);
			weapon.AddComponent<vCollectableMelee>().message = row._ja;
			weapon.AddComponent<vCollectableMeleeAutoNameSetting>();
			weapon.AddComponent<vMeleeWeapon>().damage.value = 10 + 5 * row._itemID;
			return weapon;
		}).ToArray();

		var objects = Make("ObjectManager", root).AddComponent<ObjectManager>();
		var player = Make("Player", root);
		objects.player = player.AddComponent<Player>();
		objects.player.messageLabel = player.AddComponent<UILabel>();
		player.AddComponent<vMeleeManager>();
		objects.buttons.equipRightButton = Button("EquipRight", root, "右手装備").gameObject;
		objects.buttons.equipRightButton.SetActive(false);

		TutorialManager tutorial = null;
		switch(scene)
		{
		case "WeaponEquipmentUI":
			var equipment = Make("WeaponEquipment", root).AddComponent<WeaponEquipmentManager>();
			var grid = Make("Grid", equipment.gameObject);
			equipment.grid = grid.AddComponent<UIGrid>();
			equipment.ucc = grid.AddComponent<UICenterOnChild>();
			var item = Button("WeaponButton", prefabs, "");
			var weaponButton = item.gameObject.AddComponent<NCMBWeaponButton>();
			weaponButton.label = item.GetComponent<UILabel>();
			weaponButton.button = item;
			equipment.buttonItem = item.gameObject;
			equipment.closeButton = Button("Close", equipment.gameObject, "閉じる");
			equipment.unloadStream.Subscribe(x => Print("unloadStream: " + x));
			break;
		case "MenuScene":
			var modal = Make("Modal", root).AddComponent<ModalScene>();
			modal.text = Make("Text", modal.gameObject).AddComponent<UILabel>();
			modal.submitButton = Button("Submit", modal.gameObject, "OK");
			break;
		case "Tutorial":
			tutorial = Make("Tutorial", root).AddComponent<TutorialManager>();
			var steps = Enumerable.Range(1, 3).Select(i => Make("Step" + i, tutorial.gameObject)).ToArray();
			for(int i = 0; i < steps.Length; i++)
			{
				Make("Text", steps[i]).AddComponent<UILabel>().text = "ステップ" + (i + 1);
				var data = steps[i].AddComponent<TutorialData>();
				data.tutorialID = i;
				// The first step hides every step, then shows itself again.
				data.hideItems = i == 0 ? steps : new[]{ steps[i - 1] };
				data.showItems = new[]{ steps[i] };
				data.nextTrigger = Button("Next", steps[i], "次へ");
				tutorial.AddData(data);
			}
			break;
		}
		root.SetActive(true);

		if(tutorial != null)
		{
			tutorial.onComplate.Subscribe(x => Print("onComplate: " + x));
			tutorial.ShowTutorial();
		}
	}

	public static NguiButtonRx[] ActiveButtons() { return Object.FindObjectsOfType<NguiButtonRx>(); }

	static void PrintScreen()
	{
		Print("-- frame " + Engine.frameCount);
		foreach(var label in Object.FindObjectsOfType<UILabel>().Where(l => l.GetComponent<NguiButtonRx>() == null))
		{
			Print(label.gameObject.name + ": " + label.text);
		}
		var buttons = ActiveButtons();
		for(int i = 0; i < buttons.Length; i++)
		{
			Print("button " + i + ": " + buttons[i].GetComponent<UILabel>().text);
		}
		if(Object.FindObjectsOfType<WeaponEquipmentManager>().Any())
		{
			var centred = Object.FindObjectsOfType<UICenterOnChild>()[0].centeredObject;
			Print("centred: " + (centred == null ? "-" : centred.GetComponent<UILabel>().text));
			var weapon = Object.FindObjectsOfType<vMeleeManager>()[0].currentMeleeWeaponRA;
			Print("right hand: " + (weapon == null ? "-" : SingletonMonoBehaviour<TextManager>.Instance.GetWeaponText(weapon.GetComponent<vCollectableMelee>(), weapon)));
			var save = SingletonMonoBehaviour<TSaveDataManager>.Instance.data;
			Print("saved weaponID: " + save.weaponID + ", position: " + save.lastSelectWeaponPosition);
		}
		var steps = Object.FindObjectsOfType<TutorialData>();
		if(steps.Any())
		{
			Print("active steps: " + string.Join(", ", steps.Select(s => s.gameObject.name)));
		}
		Print("open scenes: " + string.Join(", ", SceneManager.openScenes));
	}

	/// <summary>
	/// Carries out one line of input; false where it names nothing to do.
	/// </summary>
	static bool Act(string[] words)
	{
		var buttons = ActiveButtons();
		var modal = Object.FindObjectsOfType<ModalScene>();
		int n;
		ModalScene.STATE state;
		if(words.Length == 1 && words[0] == "frame")
		{
			return true;
		}
		if(words.Length == 2 && words[0] == "click" && int.TryParse(words[1], out n) && n >= 0 && n < buttons.Length)
		{
			buttons[n].gameObject.SendMessage("OnClick");
			return true;
		}
		if(words.Length == 2 && words[0] == "state" && modal.Any() && System.Enum.TryParse(words[1], out state))
		{
			modal[0].currentState = state;
			return true;
		}
		Print(words[0] == "click" ? "no active button " + string.Join(" ", words.Skip(1)) : "not understood: " + string.Join(" ", words));
		return false;
	}

	public static int Main(string[] args)
	{
		if(args.Length != 1 || !scenes.Contains(args[0]))
		{
			Print("usage: dotnet run --project example -- " + string.Join("|", scenes));
			return 2;
		}
		string scene = args[0];
		Open(scene);
		Engine.RunFrame();
		PrintScreen();
		string line;
		while(SceneManager.openScenes.Contains(scene) && (line = System.Console.ReadLine()) != null)
		{
			if(Act(line.Trim().Split(' ')))
			{
				Engine.RunFrame();
				PrintScreen();
			}
		}
		if(!SceneManager.openScenes.Contains(scene))
		{
			Print(scene + " closed; open scenes: " + string.Join(", ", SceneManager.openScenes));
		}
		return 0;
	}
}
