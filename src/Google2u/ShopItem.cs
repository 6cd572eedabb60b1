/*
 * Defines the shop table that the weapon scene turns into weapon prefabs. Each ShopItemRow parses
 * four integer columns, logging any that fails and leaving it at 0, then trims a title and a
 * description for each language. ShopItem builds its four rows in its private constructor on the
 * first read of Instance and keeps them in the public Rows list, which every caller shares.
 * Example reads Rows in list order to make one prefab per row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Google2u {
/// <summary>
/// One row of the shop sheet: an item's list order, release flag, the technique level it needs, its
/// title in each language and its description.
/// </summary>
[System.Serializable]
public class ShopItemRow : IGoogle2uRow
{
    /// <summary>
    /// _itemID is the key the other parts share: ShopItemManager matches saved bought items against
    /// it, NCMBWeaponButton.SetData asks TextManager for the title by it, and Example names item
    /// 2's prefab "Weapon2" with damage 10 + 5 × 2 = 20.
    /// </summary>
    public int _itemID;
    /// <summary>
    /// _order is separate from list position: the rows hold 2, 0, 1, 3, so ordering by it gives
    /// item1, item2, item0, item3.
    /// </summary>
    public int _order;
    public int _release;
    /// <summary>
    /// In the rows below, only items 1 and 3 have a nonzero _techniqueMin (3 and 5).
    /// </summary>
    public int _techniqueMin;
    public string _en;
    public string _ja;
    public string _zh;
    public string _ko;
    public string _ru;
    public string _de;
    public string _fr;
    public string _it;
    public string _th;
    public string _zh_cn;
    public string _zh_tw;
    public string _en_info;
    public string _ja_info;
    public string _zh_info;
    public string _ko_info;
    public string _ru_info;
    public string _de_info;
    public string _fr_info;
    public string _th_info;
    public string _zh_cn_info;
    public string _zh_tw_info;

    public ShopItemRow(System.String __ID, System.String __itemID, System.String __order, System.String __release, System.String __techniqueMin, System.String __en, System.String __ja, System.String __zh, System.String __ko, System.String __ru, System.String __de, System.String __fr, System.String __it, System.String __th, System.String __zh_cn, System.String __zh_tw, System.String __en_info, System.String __ja_info, System.String __zh_info, System.String __ko_info, System.String __ru_info, System.String __de_info, System.String __fr_info, System.String __th_info, System.String __zh_cn_info, System.String __zh_tw_info)
    {
        int __itemID_value;
        // Parsing uses NumberStyles.Any and the invariant culture, so "3", " 3 ", "+3" and "3.0"
        // all give 3 whatever the locale, while "3.5" fails.
        if(Int32.TryParse(__itemID, NumberStyles.Any, CultureInfo.InvariantCulture, out __itemID_value))
        {
            _itemID = __itemID_value;
        }
        else
        {
            // A failed parse only logs. The field keeps its default 0, so for _itemID the row then
            // shares ID 0 with item0, and the remaining columns are still read.
            Debug.LogError("Failed To Convert _itemID string: " + __itemID + " to int");
        }
        int __order_value;
        if(Int32.TryParse(__order, NumberStyles.Any, CultureInfo.InvariantCulture, out __order_value))
        {
            _order = __order_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _order string: " + __order + " to int");
        }
        int __release_value;
        if(Int32.TryParse(__release, NumberStyles.Any, CultureInfo.InvariantCulture, out __release_value))
        {
            _release = __release_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _release string: " + __release + " to int");
        }
        int __techniqueMin_value;
        if(Int32.TryParse(__techniqueMin, NumberStyles.Any, CultureInfo.InvariantCulture, out __techniqueMin_value))
        {
            _techniqueMin = __techniqueMin_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _techniqueMin string: " + __techniqueMin + " to int");
        }
        // Trim removes outer white space from each string; a null argument throws a
        // NullReferenceException and the row is not built.
        _en = __en.Trim();
        _ja = __ja.Trim();
        _zh = __zh.Trim();
        _ko = __ko.Trim();
        _ru = __ru.Trim();
        _de = __de.Trim();
        _fr = __fr.Trim();
        _it = __it.Trim();
        _th = __th.Trim();
        _zh_cn = __zh_cn.Trim();
        _zh_tw = __zh_tw.Trim();
        _en_info = __en_info.Trim();
        _ja_info = __ja_info.Trim();
        _zh_info = __zh_info.Trim();
        _ko_info = __ko_info.Trim();
        _ru_info = __ru_info.Trim();
        _de_info = __de_info.Trim();
        _fr_info = __fr_info.Trim();
        _th_info = __th_info.Trim();
        _zh_cn_info = __zh_cn_info.Trim();
        _zh_tw_info = __zh_tw_info.Trim();
    }
}

/// <summary>
/// Singleton holding every shop row. Item IDs run from 0 with no gaps, since the weapon prefabs
/// are indexed by item ID.
/// </summary>
public sealed class ShopItem : IGoogle2uDB
{
    /// <summary>
    /// Rows is filled once and is public and mutable; adding or removing a row changes the weapon
    /// list that Example builds from it.
    /// </summary>
    public List<ShopItemRow> Rows = new List<ShopItemRow>();

    #region Singleton
    private class NestedShopItem
    {
        /// <summary>
        /// The empty static constructor makes the runtime build instance on the first read of
        /// Instance rather than earlier, and it does this once even under concurrent reads.
        /// </summary>
        static NestedShopItem() {}
        internal static readonly ShopItem instance = new ShopItem();
    }
    
    public static ShopItem Instance
    {
        get
        {
            return NestedShopItem.instance;
        }
    }
    #endregion //Singleton

    private ShopItem ()
    {
        // Arguments run in this order: ID, itemID, order, release, techniqueMin, eleven titles,
        // then ten descriptions (26 in all). This row is item 0 with order 2, release 1 and
        // techniqueMin 0.
        Rows.Add(new ShopItemRow("item0","0","2","1","0","Wooden Sword","木刀","木刀","목도","Деревянный меч","Holzschwert","Épée en bois","Spada di legno","ดาบไม้","木刀","木刀","A light practice sword.","軽い稽古用の刀","轻便的练习用刀","가벼운 연습용 칼","Лёгкий тренировочный меч.","Ein leichtes Übungsschwert.","Une épée d'entraînement légère.","ดาบฝึกซ้อมน้ำหนักเบา","轻便的练习用刀","輕便的練習用刀"));
        Rows.Add(new ShopItemRow("item1","1","0","1","3","Bamboo Sword","竹刀","竹刀","죽도","Бамбуковый меч","Bambusschwert","Épée en bambou","Spada di bambù","ดาบไม้ไผ่","竹刀","竹刀","Fast, but it needs technique.","素早いが技が要る","出手快，但需要技巧","빠르지만 기술이 필요하다","Быстрый, но требует техники.","Schnell, erfordert aber Technik.","Rapide, mais demande de la technique.","เร็ว แต่ต้องใช้เทคนิค","出手快，但需要技巧","出手快，但需要技巧"));
        Rows.Add(new ShopItemRow("item2","2","1","0","0","Iron Pipe","鉄パイプ","铁管","쇠파이프","Железная труба","Eisenrohr","Tuyau en fer","Tubo di ferro","ท่อเหล็ก","铁管","鐵管","Heavy and hard.","重くて硬い","又重又硬","무겁고 단단하다","Тяжёлая и твёрдая.","Schwer und hart.","Lourd et dur.","หนักและแข็ง","又重又硬","又重又硬"));
        Rows.Add(new ShopItemRow("item3","3","3","0","5","Metal Bat","金属バット","金属球棒","금속 배트","Металлическая бита","Metallschläger","Batte en métal","Mazza di metallo","ไม้เบสบอลโลหะ","金属球棒","金屬球棒","Strong swings for experts.","上級者向けの強打","适合高手的重击","숙련자용 강타","Мощные удары для мастеров.","Kräftige Schläge für Könner.","Des coups puissants pour experts.","การตีที่รุนแรงสำหรับผู้เชี่ยวชาญ","适合高手的重击","適合高手的重擊"));
    }
}
}
