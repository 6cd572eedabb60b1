/*
 * Looks up localized strings in row tables (TextList, ShopItem, TalkList, AccessoriesList, and
 * skill, mission, conversation and player talk rows passed in) and picks one language column per
 * call. The language comes from GetLang, which prefers the saved setting and falls back to the
 * device language; languages with no case of their own reach the English column. Template helpers
 * fetch a message by ID and substitute "999" and "888" markers with runtime values. The debugEN
 * flag forces English, but only for Japanese in some methods and for every language in others.
 */
using UnityEngine;
using Google2u;
using UniRx;

/// <summary>
/// Used as a singleton; the table fields are filled lazily by the lookups when left unassigned.
/// </summary>
public class TextManager : SingletonMonoBehaviour<TextManager> {

	/// <summary>
	/// Set to TextList.Instance by GetText only when null, so a value assigned in the inspector is
	/// kept.
	/// </summary>
	public TextList data;
	/// <summary>
	/// Filled the same way by GetItemTitleText and GetItemInfoText; GetWeaponName reads
	/// ShopItem.Instance directly instead.
	/// </summary>
	public ShopItem shopData;

	/// <summary>
	/// In GetText, the item methods, GetWeaponName, GetConversationText and GetPlayerTalkText it
	/// swaps only Japanese to English; in the skill, mission, talk and avatar methods it overrides
	/// the result for every language.
	/// </summary>
	public bool debugEN = false;

	public string GetText(int messageID){
		if(data == null)
		{
			data = TextList.Instance;
		}

		string ret = string.Empty;

		// The first row with this ID is used; an unknown ID leaves ret empty, so callers get an
		// empty string rather than null.
		var t = data.Rows.Find(x => x._messageID == messageID);
		if (t != null) 
		{
			int lang = GetLang();
			
			// lang is a plain int compared with SystemLanguage values cast to int, so a saved
			// language must use the same numbering.
			switch(lang)
			{
			case (int)SystemLanguage.English:
				ret = t._en;
				break;
			case (int)SystemLanguage.German:
				ret = t._de;
				break;
			case (int)SystemLanguage.French:
				ret = t._fr;
				break;
			case (int)SystemLanguage.Thai:
				ret = t._th;
				break;
			case (int)SystemLanguage.ChineseSimplified:
				ret = t._zh_cn;
				break;
			case (int)SystemLanguage.ChineseTraditional:
				ret = t._zh_tw;
				break;


			// The position of default among the cases does not matter in C#; any value not matched
			// above, including Chinese and Russian, lands here. Example: Spanish misses both the
			// outer and inner cases and returns _en.
			default:
				switch(lang)
				{
				case (int)SystemLanguage.Chinese:
					ret = t._zh;
					break;
				case (int)SystemLanguage.Russian:
					ret = t._ru;
					break;
				default:
					ret = t._en;
					break;
				}
				break;
			// With debugEN set, Japanese reads the English column; other languages are not
			// affected in this method.
			case (int)SystemLanguage.Japanese:
				if(debugEN)
				{
					ret = t._en;
				}
				else
				{
					ret = t._ja;
				}

				break;
			case (int)SystemLanguage.Korean:
				ret = t._ko;
				break;
			case (int)SystemLanguage.Italian:
				ret = t._it;
				break;
			
			}
		}

		return ret;
	}

	/// <summary>
	/// Same language selection as GetText, applied to ShopItem rows matched by _itemID.
	/// </summary>
	public string GetItemTitleText(int itemID){
		if(shopData == null)
		{
			shopData = ShopItem.Instance;
		}

		string ret = string.Empty;

		var t = shopData.Rows.Find(x => x._itemID == itemID);
		if (t != null) 
		{
			int lang = GetLang();
			
			switch(lang)
			{
			case (int)SystemLanguage.English:
				ret = t._en;
				break;
			case (int)SystemLanguage.German:
				ret = t._de;
				break;
			case (int)SystemLanguage.French:
				ret = t._fr;
				break;
			case (int)SystemLanguage.Thai:
				ret = t._th;
				break;
			case (int)SystemLanguage.ChineseSimplified:
				ret = t._zh_cn;
				break;
			case (int)SystemLanguage.ChineseTraditional:
				ret = t._zh_tw;
				break;

			default:
				switch(lang)
				{
				case (int)SystemLanguage.Chinese:
					ret = t._zh;
					break;
				case (int)SystemLanguage.Russian:
					ret = t._ru;
					break;
				default:
					ret = t._en;
					break;
				}
				break;
			case (int)SystemLanguage.Japanese:
				if(debugEN)
				{
					ret = t._en;
				}
				else
				{
					ret = t._ja;
				}
				break;
			case (int)SystemLanguage.Korean:
				ret = t._ko;
				break;
			case (int)SystemLanguage.Italian:
				ret = t._it;
				break;
			}
		}
		
		return ret;
	}

	/// <summary>
	/// Reads the _info columns of the same ShopItem row that GetItemTitleText uses for the title.
	/// </summary>
	public string GetItemInfoText(int itemID){
		if(shopData == null)
		{
			shopData = ShopItem.Instance;
		}

		string ret = string.Empty;

		var t = shopData.Rows.Find(x => x._itemID == itemID);
		if (t != null) 
		{
			int lang = GetLang();
			
			switch(lang)
			{
			case (int)SystemLanguage.English:
				ret = t._en_info;
				break;
			case (int)SystemLanguage.German:
				ret = t._de_info;
				break;
			case (int)SystemLanguage.French:
				ret = t._fr_info;
				break;
			case (int)SystemLanguage.Thai:
				ret = t._th_info;
				break;
			case (int)SystemLanguage.ChineseSimplified:
				ret = t._zh_cn_info;
				break;
			case (int)SystemLanguage.ChineseTraditional:
				ret = t._zh_tw_info;
				break;
			default:
				switch(lang)
				{
				case (int)SystemLanguage.Chinese:
					ret = t._zh_info;
					break;
				case (int)SystemLanguage.Russian:
					ret = t._ru_info;
					break;
				default:
					ret = t._en_info;
					break;
				}
				break;
			case (int)SystemLanguage.Japanese:
				if(debugEN)
				{
					ret = t._en_info;
				}
				else
				{
					ret = t._ja_info;
				}
				break;
			case (int)SystemLanguage.Korean:
				ret = t._ko_info;
				break;
			case (int)SystemLanguage.Italian:
				ret = t._en_info;
				break;
			}
		}
		
		return ret;
	}

	/// <summary>
	/// Same columns as GetItemTitleText, but returns early on a missing ID and does not use the
	/// cached shopData.
	/// </summary>
	public string GetWeaponName(int weaponID){

		string ret = string.Empty;

		var t = ShopItem.Instance.Rows.Find(x => x._itemID == weaponID);
		if (t == null) 
		{
			return string.Empty;
		}
		
		int lang = GetLang();
		
		switch(lang)
		{
		case (int)SystemLanguage.English:
			ret = t._en;
			break;
		case (int)SystemLanguage.German:
			ret = t._de;
			break;
		case (int)SystemLanguage.French:
			ret = t._fr;
			break;
		case (int)SystemLanguage.Thai:
			ret = t._th;
			break;
		case (int)SystemLanguage.ChineseSimplified:
			ret = t._zh_cn;
			break;
		case (int)SystemLanguage.ChineseTraditional:
			ret = t._zh_tw;
			break;
		default:
			switch(lang)
			{
			case (int)SystemLanguage.Chinese:
				ret = t._zh;
				break;
			case (int)SystemLanguage.Russian:
				ret = t._ru;
				break;
			default:
				ret = t._en;
				break;
			}
			break;
		case (int)SystemLanguage.Japanese:
			if(debugEN)
			{
				ret = t._en;
			}
			else
			{
				ret = t._ja;
			}
			break;
		case (int)SystemLanguage.Korean:
			ret = t._ko;
			break;
		case (int)SystemLanguage.Italian:
			ret = t._it;
			break;
		}
		
		return ret;
	}

	/// <summary>
	/// Joins the collectable's message, ":", text 1 and the damage value with no separator before
	/// the number; message M, text T and damage 12 give "M:T12".
	/// </summary>
	public string GetWeaponText (vCollectableMelee vcm, vMeleeWeapon weapon){
		return vcm.message + ":" + this.GetText(1) +  weapon.damage.value;
	}

	public string GetHagText(){
		return GetText(2);
	}

	/// <summary>
	/// For a row with _price 300 this gives text 14 followed by ":300pt".
	/// </summary>
	public string GetPriceText(SkilListRow x){
		return string.Format("{0}:{1}pt",GetText(14),x._price);
	}
	
	/// <summary>
	/// Takes the row directly, so there is no lookup or null check; the caller must pass a non-null
	/// row.
	/// </summary>
	public string GetSkilTitleText(SkilListRow x){
		string ret = string.Empty;
		
		int lang = GetLang();
		
		switch(lang)
		{
		case (int)SystemLanguage.English:
			ret = x._en;
			break;
		case (int)SystemLanguage.German:
			ret = x._de;
			break;
		case (int)SystemLanguage.French:
			ret = x._fr;
			break;
		case (int)SystemLanguage.Thai:
			ret = x._th;
			break;
		case (int)SystemLanguage.ChineseSimplified:
			ret = x._zh_cn;
			break;
		case (int)SystemLanguage.ChineseTraditional:
			ret = x._zh_tw;
			break;
		default:
			switch(lang)
			{
			case (int)SystemLanguage.Chinese:
				ret = x._zh;
				break;
			case (int)SystemLanguage.Russian:
				ret = x._ru;
				break;
			default:
				ret = x._en;
				break;
			}
			break;
		case (int)SystemLanguage.Japanese:
			ret = x._ja;
			break;
		case (int)SystemLanguage.Korean:
			ret = x._ko;
			break;
		case (int)SystemLanguage.Italian:
			ret = x._it;
			break;
		}
		
		// Applied after the switch, so debugEN forces English for every language here, not only
		// Japanese.
		if (debugEN) {
			ret = x._en;
		}

		return ret;
	}
	
	/// <summary>
	/// Same selection as GetSkilTitleText over the info columns; the debugEN check below likewise
	/// forces _Info_En for all languages.
	/// </summary>
	public string GetSkilInfoText(SkilListRow x){
		string ret = string.Empty;
		int lang = GetLang();
		switch(lang)
		{
		case (int)SystemLanguage.English:
			ret = x._Info_En;
			break;
		case (int)SystemLanguage.German:
			ret = x._info_de;
			break;
		case (int)SystemLanguage.French:
			ret = x._info_fr;
			break;
		case (int)SystemLanguage.Thai:
			ret = x._info_th;
			break;
		case (int)SystemLanguage.ChineseSimplified:
			ret = x._info_zh_cn;
			break;
		case (int)SystemLanguage.ChineseTraditional:
			ret = x._info_zh_tw;
			break;
		default:
			switch(lang)
			{
			case (int)SystemLanguage.Chinese:
				ret = x._Info_zh;
				break;
			case (int)SystemLanguage.Russian:
				ret = x._info_ru;
				break;
			default:
				ret = x._Info_En;
				break;
			}
			break;
		case (int)SystemLanguage.Japanese:
			ret = x._Info_Ja;
			break;
		case (int)SystemLanguage.Korean:
			ret = x._Info_ko;
			break;
		case (int)SystemLanguage.Italian:
			ret = x._info_it;
			break;
		}

		if (debugEN) {
			ret = x._Info_En;
		}
		
		return ret;
	}

	/// <summary>
	/// Mission title with the same shape as GetSkilTitleText; the row must be non-null and debugEN
	/// overrides every language.
	/// </summary>
	public string GetMissionTitleText(MissionRow x){
		string ret = string.Empty;
		
		int lang = GetLang();
		
		switch(lang)
		{
		case (int)SystemLanguage.English:
			ret = x._en;
			break;
		case (int)SystemLanguage.German:
			ret = x._de;
			break;
		case (int)SystemLanguage.French:
			ret = x._fr;
			break;
		case (int)SystemLanguage.Thai:
			ret = x._th;
			break;
		case (int)SystemLanguage.ChineseSimplified:
			ret = x._zh_cn;
			break;
		case (int)SystemLanguage.ChineseTraditional:
			ret = x._zh_tw;
			break;
		default:
			switch(lang)
			{
			case (int)SystemLanguage.Chinese:
				ret = x._zh;
				break;
			case (int)SystemLanguage.Russian:
				ret = x._ru;
				break;
			default:
				ret = x._en;
				break;
			}
			break;
		case (int)SystemLanguage.Japanese:
			ret = x._ja;
			break;
		case (int)SystemLanguage.Korean:
			ret = x._ko;
			break;
		case (int)SystemLanguage.Italian:
			ret = x._it;
			break;
		}

		if (debugEN) {
			ret = x._en;
		}
		
		return ret;
	}
	
	/// <summary>
	/// Mission info counterpart; Russian reads _Info_ru in the fallback branch, and debugEN forces
	/// _Info_En.
	/// </summary>
	public string GetMissionInfoText(MissionRow x){
		string ret = string.Empty;
		int lang = GetLang();
		switch(lang)
		{
		case (int)SystemLanguage.English:
			ret = x._Info_En;
			break;
		case (int)SystemLanguage.German:
			ret = x._info_de;
			break;
		case (int)SystemLanguage.French:
			ret = x._info_fr;
			break;
		case (int)SystemLanguage.Thai:
			ret = x._info_th;
			break;
		case (int)SystemLanguage.ChineseSimplified:
			ret = x._info_zh_cn;
			break;
		case (int)SystemLanguage.ChineseTraditional:
			ret = x._info_zh_tw;
			break;
		default:
			switch(lang)
			{
			case (int)SystemLanguage.Chinese:
				ret = x._Info_zh;
				break;
			case (int)SystemLanguage.Russian:
				ret = x._Info_ru;
				break;
			default:
				ret = x._Info_En;
				break;
			}
			break;
		case (int)SystemLanguage.Japanese:
			ret = x._Info_Ja;
			break;
		case (int)SystemLanguage.Korean:
			ret = x._Info_ko;
			break;
		case (int)SystemLanguage.Italian:
			ret = x._info_it;
			break;
		}
		
		if (debugEN) {
			ret = x._Info_En;
		}
		
		return ret;
	}
	/// <summary>
	/// string.Replace swaps every "999" in text 43; passing 30 turns each marker into "30", and a
	/// template without the marker comes back unchanged.
	/// </summary>
	public string GetDeliverTimeText(int cdtime){
		string c = GetText(43);
		c = c.Replace("999",cdtime.ToString());
		return c;
	}
	/// <summary>
	/// Takes an already formatted time string and drops it into text 40's "999" marker.
	/// </summary>
	public string GetDeliverCountTimeText(string cdtime){
		string c = GetText(40);
		c = c.Replace("999",cdtime);
		return c;
	}

	/// <summary>
	/// Same substitution on text 58.
	/// </summary>
	public string GetRewardCountTimeText(string cdtime){
		string c = GetText(58);
		c = c.Replace("999",cdtime);
		return c;
	}

	/// <summary>
	/// "888" is replaced before "999", so a school name that itself contains "999" would then be
	/// overwritten by targetName.
	/// </summary>
	public string GetInvadedText(string schoolName, string targetName){
		string c = GetText(52);
		c = c.Replace("888",schoolName);
		c = c.Replace("999",targetName);
		return c;
	}

	public string GetBattleHighLightText(string schoolName, string targetName){
		string c = GetText(59);
		c = c.Replace("888",schoolName);
		c = c.Replace("999",targetName);
		return c;
	}

	/// <summary>
	/// Fills text 60, then appends text 61 on a win or text 62 on a loss directly, with no
	/// separator.
	/// </summary>
	public string GetBattleLogText(string schoolName, string targetName, bool isWin){
		string c = GetText(60);
		c = c.Replace("888",schoolName);
		c = c.Replace("999",targetName);

		if (isWin) {
			c = c + GetText(61);
		}
		else {
			c = c + GetText(62);
		}

		return c;
	}
	/// <summary>
	/// Reads text 59 just as GetBattleHighLightText does, so both return the same string for the
	/// same names.
	/// </summary>
	public string GetBattleLogWinText(string schoolName, string targetName){
		string c = GetText(59);
		c = c.Replace("888",schoolName);
		c = c.Replace("999",targetName);
		return c;
	}

	/// <summary>
	/// Puts the point count into text 57's "999" marker; 50 becomes "50".
	/// </summary>
	public string GetRewordPointGetText(int point){
		string c = GetText(57);
		c = c.Replace("999",point.ToString());
		return c;
	}

	/// <summary>
	/// Nested lookup: an unknown itemID yields an empty title, so the marker is replaced by
	/// nothing.
	/// </summary>
	public string GetDeliverComplateText(int itemID){
		string c = GetText(79);
		c = c.Replace("999",GetItemTitleText(itemID));
		return c;
	}

	/// <summary>
	/// General form of the "999" helpers for any text ID.
	/// </summary>
	public string ConvertText999(int tid, string changeWord){
		string c = GetText(tid);
		c = c.Replace("999",changeWord);
		return c;
	}

	/// <summary>
	/// TalkList rows matched by _TalkID; a missing ID returns empty, and debugEN after the switch
	/// overrides every language.
	/// </summary>
	public string GetTalkText(int textID){
		string ret = string.Empty;

		var t = TalkList.Instance.Rows.Find(x => x._TalkID == textID);
		if (t != null) {
			int lang = GetLang();
			
			switch(lang)
			{
			case (int)SystemLanguage.English:
			ret = t._en;
			break;
		case (int)SystemLanguage.German:
			ret = t._de;
			break;
		case (int)SystemLanguage.French:
			ret = t._fr;
			break;
		case (int)SystemLanguage.Thai:
			ret = t._th;
			break;
		case (int)SystemLanguage.ChineseSimplified:
			ret = t._zh_cn;
			break;
		case (int)SystemLanguage.ChineseTraditional:
			ret = t._zh_tw;
				break;
			default:
				switch(lang)
				{
				case (int)SystemLanguage.Chinese:
					ret = t._zh;
					break;
				case (int)SystemLanguage.Russian:
					ret = t._ru;
					break;
				default:
					ret = t._en;
					break;
				}
				break;
			case (int)SystemLanguage.Japanese:
				ret = t._ja;
				break;
			case (int)SystemLanguage.Korean:
				ret = t._ko;
				break;
			case (int)SystemLanguage.Italian:
				ret = t._it;
				break;

			}

			if (debugEN) {
				ret = t._en;
			}
		}
		
		return ret;
	}

	/// <summary>
	/// AccessoriesList rows matched by _avterID, with the same rules as GetTalkText.
	/// </summary>
	public string GetAvatarName(int id){
		string ret = string.Empty;
		
		var t = AccessoriesList.Instance.Rows.Find(x => x._avterID == id);
		if (t != null) {
			int lang = GetLang();
			
			switch (lang) {
			case (int)SystemLanguage.English:
				ret = t._en;
				break;
			case (int)SystemLanguage.German:
				ret = t._de;
				break;
			case (int)SystemLanguage.French:
				ret = t._fr;
				break;
			case (int)SystemLanguage.Thai:
				ret = t._th;
				break;
			case (int)SystemLanguage.ChineseSimplified:
				ret = t._zh_cn;
				break;
			case (int)SystemLanguage.ChineseTraditional:
				ret = t._zh_tw;
				break;
			default:
				switch(lang)
				{
				case (int)SystemLanguage.Chinese:
					ret = t._zh;
					break;
				case (int)SystemLanguage.Russian:
					ret = t._ru;
					break;
				default:
					ret = t._en;
					break;
				}
				break;
			case (int)SystemLanguage.Japanese:
					ret = t._ja;
					break;
			case (int)SystemLanguage.Korean:
				ret = t._ko;
				break;
			case (int)SystemLanguage.Italian:
				ret = t._it;
				break;
			}
			
			if (debugEN) {
				ret = t._en;
			}
		}
		
		return ret;
	}

	/// <summary>
	/// Puts the avatar name into text 85's "999" marker; an unknown ID inserts an empty name.
	/// </summary>
	public string EquippedAvatarText(int id){
		string c = GetAvatarName(id);
		string d = GetText(85);
		d = d.Replace("999",c);
		return d;
	}

	/// <summary>
	/// Returns empty for a null row; here debugEN affects only Japanese.
	/// </summary>
	public string GetConversationText(ConversationListRow row){
		if(row == null)
		{
			return string.Empty;
		}

		string ret = string.Empty;
		
		if (row != null) {
			int lang = GetLang();
			
			switch(lang)
			{
			case (int)SystemLanguage.English:
			ret = row._en;
			break;
		case (int)SystemLanguage.German:
			ret = row._de;
			break;
		case (int)SystemLanguage.French:
			ret = row._fr;
			break;
		case (int)SystemLanguage.Thai:
			ret = row._th;
			break;
		case (int)SystemLanguage.ChineseSimplified:
			ret = row._zh_cn;
			break;
		case (int)SystemLanguage.ChineseTraditional:
			ret = row._zh_tw;
				break;
			default:
				switch(lang)
				{
				case (int)SystemLanguage.Chinese:
					ret = row._zh;
					break;
				case (int)SystemLanguage.Russian:
					ret = row._ru;
					break;
				default:
					ret = row._en;
					break;
				}
				break;
			case (int)SystemLanguage.Japanese:
				if(debugEN)
				{
					ret = row._en;
				}
				else
				{
					ret = row._ja;
				}
				break;
			case (int)SystemLanguage.Korean:
				ret = row._ko;
				break;
			case (int)SystemLanguage.Italian:
				ret = row._it;
				break;

			}
		}
		
		return ret;
	}

	/// <summary>
	/// Same rules as GetConversationText for player talk rows.
	/// </summary>
	public string GetPlayerTalkText(PlayerTalkListRow row){
		if(row == null)
		{
			return string.Empty;
		}

		string ret = string.Empty;

		if (row != null) {
			int lang = GetLang();

			switch(lang)
			{
			case (int)SystemLanguage.English:
				ret = row._en;
				break;
			case (int)SystemLanguage.German:
				ret = row._de;
				break;
			case (int)SystemLanguage.French:
				ret = row._fr;
				break;
			case (int)SystemLanguage.Thai:
				ret = row._th;
				break;
			case (int)SystemLanguage.ChineseSimplified:
				ret = row._zh_cn;
				break;
			case (int)SystemLanguage.ChineseTraditional:
				ret = row._zh_tw;
				break;
			default:
				switch(lang)
				{
				case (int)SystemLanguage.Chinese:
					ret = row._zh;
					break;
				case (int)SystemLanguage.Russian:
					ret = row._ru;
					break;
				default:
					ret = row._en;
					break;
				}
				break;
			case (int)SystemLanguage.Japanese:
				if(debugEN)
				{
					ret = row._en;
				}
				else
				{
					ret = row._ja;
				}
				break;
			case (int)SystemLanguage.Korean:
				ret = row._ko;
				break;
			case (int)SystemLanguage.Italian:
				ret = row._it;
				break;
			}
		}

		return ret;
	}

	/// <summary>
	/// -1 in the save data means no choice was made; any other saved value is returned as is, and
	/// one matching no case falls through to English.
	/// </summary>
	public int GetLang(){
		int lang = -1;
		// Needs TSaveDataManager.Instance and its data to exist before any text is requested.
		if(SingletonMonoBehaviour<TSaveDataManager>.Instance.data.lang != -1)
		{
			lang = SingletonMonoBehaviour<TSaveDataManager>.Instance.data.lang;
		}
		else
		{
			lang = (int)Application.systemLanguage;
		}
		
		return lang;
	}
}
