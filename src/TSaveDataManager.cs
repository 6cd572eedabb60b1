using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// The player's save data, read from persistentDataPath when the manager awakes and written by Save().
/// </summary>
public class TSaveDataManager : SingletonMonoBehaviour<TSaveDataManager> {

	public SaveData data;

	string FilePath {
		get { return Path.Combine(Application.persistentDataPath, "save.xml"); }
	}

	void Awake(){
		if(File.Exists(FilePath))
		{
			using(var stream = File.OpenRead(FilePath))
			{
				data = (SaveData)new XmlSerializer(typeof(SaveData)).Deserialize(stream);
			}
		}
		else
		{
			data = new SaveData();
		}
	}

	public void Save(){
		Directory.CreateDirectory(Application.persistentDataPath);
		using(var stream = File.Create(FilePath))
		{
			new XmlSerializer(typeof(SaveData)).Serialize(stream, data);
		}
	}
}

public class SaveData {
	public int weaponID;
	public int lastSelectWeaponPosition;
	public int techniqueLevel;
	/// <summary>
	/// A SystemLanguage number; -1 follows the device language.
	/// </summary>
	public int lang = -1;
	public List<BoughtItem> boughtItems = new List<BoughtItem>();
}

public class BoughtItem {
	public int itemID;
	/// <summary>
	/// A ShopItemManager.STATE value.
	/// </summary>
	public int state;
}
