/*
 * Defines the talk table. Each row parses a talk ID as an integer and trims one line for each
 * language. TalkList builds its three rows once, in its private constructor, on the first read of
 * Instance, and keeps them in a public list that every caller shares.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Google2u {
/// <summary>
/// One row of the talk sheet: a talk ID and its line in each language.
/// </summary>
[System.Serializable]
public class TalkListRow : IGoogle2uRow
{
    public int _TalkID;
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

    public TalkListRow(System.String __ID, System.String __TalkID, System.String __en, System.String __ja, System.String __zh, System.String __ko, System.String __ru, System.String __de, System.String __fr, System.String __it, System.String __th, System.String __zh_cn, System.String __zh_tw)
    {
        int __TalkID_value;
        // With NumberStyles.Any and the invariant culture, " 1 ", "+1" and "1.0" all parse to 1. A
        // failure logs and leaves _TalkID at 0, so the row then shares ID 0 with talk0.
        if(Int32.TryParse(__TalkID, NumberStyles.Any, CultureInfo.InvariantCulture, out __TalkID_value))
        {
            _TalkID = __TalkID_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _TalkID string: " + __TalkID + " to int");
        }
        // Trim drops only outer white space; a null line throws before the row is finished.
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

/// <summary>
/// Singleton holding every talk row, looked up by _TalkID.
/// </summary>
public sealed class TalkList : IGoogle2uDB
{
    public List<TalkListRow> Rows = new List<TalkListRow>();

    #region Singleton
    private class NestedTalkList
    {
        static NestedTalkList() {}
        /// <summary>
        /// Built when NestedTalkList is first touched, through Instance; the empty static
        /// constructor keeps the runtime from building it sooner.
        /// </summary>
        internal static readonly TalkList instance = new TalkList();
    }
    
    public static TalkList Instance
    {
        get
        {
            return NestedTalkList.instance;
        }
    }
    #endregion //Singleton

    private TalkList ()
    {
        // _TalkID matches list position for these three rows (talk2 is at index 2); that holds
        // only while rows stay in ID order with no gaps.
        Rows.Add(new TalkListRow("talk0","0","Good morning!","おはよう！","早上好！","좋은 아침!","Доброе утро!","Guten Morgen!","Bonjour !","Buongiorno!","อรุณสวัสดิ์!","早上好！","早安！"));
        Rows.Add(new TalkListRow("talk1","1","Let's train today too.","今日も稽古しよう","今天也来练习吧","오늘도 연습하자","Сегодня тоже потренируемся.","Lass uns heute auch trainieren.","Entraînons-nous aujourd'hui aussi.","Alleniamoci anche oggi.","วันนี้มาฝึกกันอีกนะ","今天也来练习吧","今天也來練習吧"));
        Rows.Add(new TalkListRow("talk2","2","See you tomorrow.","また明日","明天见","내일 봐","До завтра.","Bis morgen.","À demain.","A domani.","เจอกันพรุ่งนี้","明天见","明天見"));
    }
}
}
