/*
 * Defines one row of the conversation table: the constructor trims each of the eleven language
 * strings into its field, with no numeric column to parse and so nothing to log.
 */
using System;
using System.Globalization;
using UnityEngine;

namespace Google2u {
/// <summary>
/// One row of the conversation sheet: a line in each language.
/// </summary>
[System.Serializable]
public class ConversationListRow : IGoogle2uRow
{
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

    public ConversationListRow(System.String __ID, System.String __en, System.String __ja, System.String __zh, System.String __ko, System.String __ru, System.String __de, System.String __fr, System.String __it, System.String __th, System.String __zh_cn, System.String __zh_tw)
    {
        // Arguments are positional: one passed out of order files its text under the wrong
        // language with no error, and a null one throws on Trim.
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
    }
}
}
