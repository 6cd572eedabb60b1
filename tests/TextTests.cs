/*
 * Checks the text lookups against the sheet tables: which language column each call reads, how a
 * saved language overrides the device one, how placeholders are filled and what missing rows give;
 * SheetTests checks the row classes themselves. Each TextManager test opens the Text scene with a
 * chosen LANG, so the device language comes from the LANG parse in systemLanguage. Setting
 * SaveData.lang afterwards takes effect on the next call without reopening. Row constructors take
 * every cell as a string in column order, so a test can give each column a recognisable value.
 */
using System.Linq;
using Google2u;
using UnityEngine;
using Xunit;

public class TextTests
{
	[Fact]
	public void MessagesFollowTheDeviceLanguageAndFillTheirPlaceholders()
	{
		var text = TestScene.Text("ja_JP.UTF-8");
		// GetText takes a message ID; the other calls also take values to put into a template,
		// such as GetDeliverTimeText(30) putting 30 into its slot.
		Assert.Equal("技術レベルが足りないため装備できません", text.GetText(83));
		Assert.Equal("ハグ", text.GetHagText());
		Assert.Equal("配達には30分かかります", text.GetDeliverTimeText(30));
		Assert.Equal("配達まであと5:00", text.GetDeliverCountTimeText("5:00"));
		Assert.Equal("報酬まであと1:00", text.GetRewardCountTimeText("1:00"));
		Assert.Equal("120ポイント獲得！", text.GetRewordPointGetText(120));
		Assert.Equal("木刀が届きました！", text.ConvertText999(79, "木刀"));
		Assert.Equal("東高が西高に侵攻しました！", text.GetInvadedText("東高", "西高"));
		Assert.Equal("東高が西高に勝利！", text.GetBattleHighLightText("東高", "西高"));
		Assert.Equal("東高が西高に勝利！", text.GetBattleLogWinText("東高", "西高"));
		// The bool picks between the win and the loss wording.
		Assert.Equal("東高対西高：勝利", text.GetBattleLogText("東高", "西高", true));
		Assert.Equal("東高対西高：敗北", text.GetBattleLogText("東高", "西高", false));
	}

	[Fact]
	public void ASavedLanguageWinsOverTheDevice()
	{
		// A German device gives GetLang the German enum number; writing Korean to the save then
		// switches GetText on the very next call.
		var text = TestScene.Text("de_DE.UTF-8");
		Assert.Equal((int)SystemLanguage.German, text.GetLang());
		SingletonMonoBehaviour<TSaveDataManager>.Instance.data.lang = (int)SystemLanguage.Korean;
		Assert.Equal("승리", text.GetText(61));
	}

	[Theory]
	[InlineData("en_US.UTF-8", "en")]
	[InlineData("ja_JP.UTF-8", "ja")]
	[InlineData("zh", "zh")]
	[InlineData("ko_KR.UTF-8", "ko")]
	[InlineData("ru_RU.UTF-8", "ru")]
	[InlineData("de_DE.UTF-8", "de")]
	[InlineData("fr_FR.UTF-8", "fr")]
	[InlineData("it_IT.UTF-8", "it")]
	[InlineData("th_TH.UTF-8", "th")]
	[InlineData("zh_CN.UTF-8", "zh_cn")]
	[InlineData("zh_TW.UTF-8", "zh_tw")]
	[InlineData("C.UTF-8", "en")]
	public void EachLanguageReadsItsOwnColumnAndOthersFallBackToEnglish(string lang, string column)
	{
		var text = TestScene.Text(lang);
		// Row 9000 holds each column's own name as its text, so the result names the column read.
		// It is added only once because TextList.Instance keeps its rows across reopened scenes.
		// C.UTF-8 splits to C, which maps to Unknown, and that falls back to en.
		if(!TextList.Instance.Rows.Exists(x => x._messageID == 9000))
		{
			TextList.Instance.Rows.Add(new TextListRow("test", "9000", "en", "ja", "zh", "ko", "ru", "de", "fr", "it", "th", "zh_cn", "zh_tw"));
		}
		Assert.Equal(column, text.GetText(9000));
	}

	[Fact]
	public void DebugENSwitchesOnlyJapaneseInGetTextButEveryLanguageInSkillsAndTalks()
	{
		var text = TestScene.Text("ja_JP.UTF-8");
		// debugEN turns Japanese GetText into English; after the save switches to German, GetText
		// gives German, yet skill titles and talks stay English until debugEN is cleared.
		text.debugEN = true;
		Assert.Equal("Win", text.GetText(61));
		// After the name and price come titles in the order en, ja, zh, ko, ru, de, fr, it, th,
		// zh_cn, zh_tw, then info texts in the same order.
		var skill = new SkilListRow("s", "120", "Slash", "斬り", "z", "k", "r", "Hieb", "f", "i", "t", "zc", "zt", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K");
		SingletonMonoBehaviour<TSaveDataManager>.Instance.data.lang = (int)SystemLanguage.German;
		Assert.Equal("Sieg", text.GetText(61));
		Assert.Equal("Slash", text.GetSkilTitleText(skill));
		Assert.Equal("Good morning!", text.GetTalkText(0));
		text.debugEN = false;
		Assert.Equal("Hieb", text.GetSkilTitleText(skill));
	}

	[Fact]
	public void MissingRowsGiveEmptyText()
	{
		var text = TestScene.Text("ja_JP.UTF-8");
		// Unknown IDs and null rows give an empty string rather than throwing.
		Assert.All(new[]{ text.GetText(9999), text.GetItemTitleText(99), text.GetItemInfoText(99), text.GetWeaponName(99), text.GetTalkText(99),
			text.GetAvatarName(99), text.GetConversationText(null), text.GetPlayerTalkText(null) }, x => Assert.Equal("", x));
	}

	[Fact]
	public void TheSchoolNameIsReplacedBeforeTheTarget()
	{
		var text = TestScene.Text("en_US.UTF-8");
		// The school name contains 999, and the result shows that the target replacement, done
		// second, also rewrote that 999.
		Assert.Equal("X High has invaded X!", text.GetInvadedText("999 High", "X"));
	}

	[Fact]
	public void ShopItemAndWeaponTexts()
	{
		var text = TestScene.Text("en_US.UTF-8");
		Assert.Equal("Bamboo Sword", text.GetItemTitleText(1));
		Assert.Equal("Fast, but it needs technique.", text.GetItemInfoText(1));
		var save = SingletonMonoBehaviour<TSaveDataManager>.Instance.data;
		// A saved lang overrides the English device for items, and -1 returns them to the device
		// language.
		save.lang = (int)SystemLanguage.German;
		Assert.Equal("Schnell, erfordert aber Technik.", text.GetItemInfoText(1));
		save.lang = (int)SystemLanguage.ChineseSimplified;
		Assert.Equal("出手快，但需要技巧", text.GetItemInfoText(1));
		save.lang = (int)SystemLanguage.ChineseTraditional;
		Assert.Equal("適合高手的重擊", text.GetItemInfoText(3));
		save.lang = -1;
		Assert.Equal("Wooden Sword", text.GetWeaponName(0));
		Assert.Equal("Wooden Sword has been delivered!", text.GetDeliverComplateText(0));
		var weapon = SingletonMonoBehaviour<WeaponListManager>.Instance.weaponList[1];
		// The result keeps the Japanese name under an English device, joined with the weapon's
		// damage value.
		Assert.Equal("竹刀:ATK15", text.GetWeaponText(weapon.GetComponent<vCollectableMelee>(), weapon.GetComponent<vMeleeWeapon>()));
	}

	[Fact]
	public void SkillAndMissionTexts()
	{
		var text = TestScene.Text("fr_FR.UTF-8");
		var skill = new SkilListRow("s", "120", "Slash", "斬り", "z", "k", "r", "d", "Taille", "i", "t", "zc", "zt",
			"A cut", "ja", "zh", "ko", "ru", "de", "Une coupe", "it", "th", "zh_cn", "zh_tw");
		Assert.Equal("Taille", text.GetSkilTitleText(skill));
		Assert.Equal("Une coupe", text.GetSkilInfoText(skill));
		// A French device fills the price template with the row's second cell, 120.
		Assert.Equal("Prix:120pt", text.GetPriceText(skill));
		var mission = new MissionRow("m", "Win", "勝つ", "z", "k", "r", "d", "Gagner", "i", "t", "zc", "zt",
			"Win once", "ja", "zh", "ko", "ru", "de", "Gagner une fois", "it", "th", "zh_cn", "zh_tw");
		Assert.Equal("Gagner", text.GetMissionTitleText(mission));
		Assert.Equal("Gagner une fois", text.GetMissionInfoText(mission));
	}

	[Fact]
	public void TalkConversationAndAvatarTexts()
	{
		var text = TestScene.Text("ko_KR.UTF-8");
		Assert.Equal("내일 봐", text.GetTalkText(2));
		// The conversation row puts ko fifth, after the name and the en, ja and zh cells.
		Assert.Equal("안녕", text.GetConversationText(new ConversationListRow("c", "Hi", "やあ", "z", "안녕", "r", "d", "f", "i", "t", "zc", "zt")));
		Assert.Equal("최고!", text.GetPlayerTalkText(PlayerTalkList.Instance.GetRow("t1")));
		Assert.Equal("안경", text.GetAvatarName(2));
		// The avatar name is put into the equip template.
		Assert.Equal("안경을(를) 장착했습니다", text.EquippedAvatarText(2));
	}
}

public class SheetTests
{
	[Fact]
	public void PlayerTalkRowsByNameNumberOrIdAndTheTalkTree()
	{
		var talk = PlayerTalkList.Instance;
		var row = talk.GetRow("t1");
		// A row is reached by its name, by its first cell through GetGenRow, or by rowIds, and
		// each way returns the same object.
		Assert.Same(row, talk.GetGenRow("1"));
		Assert.Same(row, talk.GetRow(PlayerTalkList.rowIds.t1));
		Assert.Same(row, talk.GetGenRow(PlayerTalkList.rowIds.t1));
		// Numeric indexing and GetStringData by column name read the same cells; column 20 is
		// empty for this row.
		Assert.Equal(new[]{ "1", "The Best!", "最高！", "101", "" }, new[]{ row[0], row[1], row.GetStringData("ja"), row.GetStringData("talkType"), row[20] });
		Assert.StartsWith("{TalkID : 1} {en : The Best!} {ja : 最高！} ", row.ToString());
		Assert.EndsWith("{anserID : 5} {actionID : 0} {sex : 0} ", row.ToString());

		var start = talk.GetRow("t0");
		// t0's four direction IDs index Rows directly, so an ID is a position in the list; each
		// choice has talk type 101, and its anserID leads to the reply row.
		var choices = new[]{ start._upID, start._leftID, start._rightID, start._bottomID }.Select(id => talk.Rows[id]).ToList();
		Assert.All(choices, x => Assert.Equal(101, x._talkType));
		Assert.Equal(new[]{ "How Nice!", "Is That So", "All Right?", "You Had Better Go To The Hospital" }, choices.Select(x => talk.Rows[x._anserID]._en));
	}

	[Fact]
	public void AnUnknownRowIsLoggedAndNull()
	{
		var talk = PlayerTalkList.Instance;
		// Unknown names or numbers are logged and give null, and the name lookup is
		// case-sensitive; an out-of-range enum value throws instead.
		Assert.Contains("40 is not a member", TestScene.ErrorsOf(() => Assert.Null(talk.GetGenRow("40"))));
		Assert.Contains("T1 is not a member", TestScene.ErrorsOf(() => Assert.Null(talk.GetRow("T1"))));
		Assert.Throws<System.ArgumentOutOfRangeException>(() => talk.GetRow((PlayerTalkList.rowIds)40));
	}

	[Fact]
	public void LevelRowCellsParseAndReadBack()
	{
		var row = new RcmLevelRow("L3", "3", "1,000", "0.5");
		// Cells are parsed: 1,000 becomes 1000 and 0.5 a float, and reading back gives the parsed
		// value, not the original text.
		Assert.Equal(new[]{ "3", "1000", 0.5f.ToString() }, new[]{ row[0], row.GetStringData("Value"), row.GetStringDataByIndex(2) });
		Assert.Equal("{Level : 3} {Value : 1000} {Rate : " + 0.5f.ToString() + "} ", row.ToString());
	}

	[Fact]
	public void ABadLevelCellIsLoggedAndLeftZeroAndACommaIsAThousandsSeparator()
	{
		RcmLevelRow row = null;
		// A cell that fails to parse is logged and left 0; 0,5 becomes 5 because the comma is read
		// as a thousands separator.
		Assert.Contains("Failed To Convert _Level string: x to int", TestScene.ErrorsOf(() => row = new RcmLevelRow("L", "x", "2", "0,5")));
		Assert.Equal(0, row._Level);
		Assert.Equal(5f, row._Rate);
	}
}
