/*
 * Defines one row of the skill table. The constructor parses a price as an integer, then trims a
 * title and a description for each of eleven languages into fields of the same order. A price that
 * fails to parse is logged and left at 0, and the row is still built; a null string throws on
 * Trim.
 */
using System;
using System.Globalization;
using UnityEngine;

namespace Google2u {
/// <summary>
/// One row of the skill sheet: its price, its title and its description in each language.
/// </summary>
[System.Serializable]
public class SkilListRow : IGoogle2uRow
{
    public int _price;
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
    public string _Info_En;
    public string _Info_Ja;
    public string _Info_zh;
    public string _Info_ko;
    public string _info_ru;
    public string _info_de;
    public string _info_fr;
    public string _info_it;
    public string _info_th;
    public string _info_zh_cn;
    public string _info_zh_tw;

    public SkilListRow(System.String __ID, System.String __price, System.String __en, System.String __ja, System.String __zh, System.String __ko, System.String __ru, System.String __de, System.String __fr, System.String __it, System.String __th, System.String __zh_cn, System.String __zh_tw, System.String __Info_En, System.String __Info_Ja, System.String __Info_zh, System.String __Info_ko, System.String __info_ru, System.String __info_de, System.String __info_fr, System.String __info_it, System.String __info_th, System.String __info_zh_cn, System.String __info_zh_tw)
    {
        int __price_value;
        // NumberStyles.Any with the invariant culture accepts " 120 ", "1,200" (giving 1200) or
        // "120.00" (giving 120) whatever the machine's locale, while "120.5" fails.
        if(Int32.TryParse(__price, NumberStyles.Any, CultureInfo.InvariantCulture, out __price_value))
        {
            _price = __price_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _price string: " + __price + " to int");
        }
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
        // Description names keep the capital _Info_ prefix up to _Info_ko and switch to _info_
        // from _info_ru on. In MissionRow, _Info_ru keeps the capital, so search both spellings
        // when editing either class.
        _Info_En = __Info_En.Trim();
        _Info_Ja = __Info_Ja.Trim();
        _Info_zh = __Info_zh.Trim();
        _Info_ko = __Info_ko.Trim();
        _info_ru = __info_ru.Trim();
        _info_de = __info_de.Trim();
        _info_fr = __info_fr.Trim();
        _info_it = __info_it.Trim();
        _info_th = __info_th.Trim();
        _info_zh_cn = __info_zh_cn.Trim();
        _info_zh_tw = __info_zh_tw.Trim();
    }
}
}
