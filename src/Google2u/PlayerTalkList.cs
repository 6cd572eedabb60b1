/*
 * Defines a localized talk table as a row type plus a table holder. The private constructor builds
 * 36 rows from string literals. Each PlayerTalkListRow parses its numeric columns, trims its text
 * columns, and exposes every column as a string either by position or by column name.
 * PlayerTalkList is a lazily created singleton that keeps the rows in a list. Rows are looked up
 * by a rowIds value or by its name, and the enum value is used directly as the list index. Because
 * of that, the order of the Rows.Add calls must match rowIds and rowNames.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Google2u {
/// <summary>
/// Marked serializable so Unity can serialize the public fields. All 20 columns are stored as
/// fields and read back as strings through the interface members.
/// </summary>
[System.Serializable]
public class PlayerTalkListRow : IGoogle2uRow
{
    /// <summary>
    /// Numeric key of the row. In the table built below, it always equals the row's position in
    /// Rows, and the link fields refer to rows by this number.
    /// </summary>
    public int _TalkID;
    /// <summary>
    /// The fields from here through _zh_tw hold the same line of text in each language column. The
    /// column names are the keys accepted by GetStringData.
    /// </summary>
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
    /// <summary>
    /// In the table below, only the values 100, 101 and 102 occur. The values of the link fields
    /// depend on which of these a row has.
    /// </summary>
    public int _talkType;
    /// <summary>
    /// In the table, only rows with talkType 100 set the four fields _upID, _leftID, _rightID and
    /// _bottomID, each to another row's TalkID. All other rows leave them at 0.
    /// </summary>
    public int _upID;
    public int _leftID;
    public int _rightID;
    public int _bottomID;
    /// <summary>
    /// Nonzero only in rows with talkType 101, where it names a row with talkType 102. For example,
    /// row 1 has anserID 5.
    /// </summary>
    public int _anserID;
    /// <summary>
    /// Every row in the table sets _actionID and _sex to 0.
    /// </summary>
    public int _actionID;
    public int _sex;

    /// <summary>
    /// Equals the number of columns that GetStringDataByIndex handles, which are indexes 0 to 19.
    /// The ignored ID argument of the constructor is not counted.
    /// </summary>
    public int Length { get { return 20;} }


    /// <summary>
    /// Forwards to GetStringDataByIndex, so an out-of-range index yields an empty string rather
    /// than an exception.
    /// </summary>
    public string this[int i]
    {
        get { return GetStringDataByIndex(i); }
    }

    /// <summary>
    /// Takes every column as a string, in sheet order. Integer columns that fail to parse are
    /// logged and left at 0, and construction continues. Text columns are stored trimmed.
    /// </summary>
    public PlayerTalkListRow(System.String __ID, System.String __TalkID, System.String __en, System.String __ja, System.String __zh, System.String __ko, System.String __ru, System.String __de, System.String __fr, System.String __it, System.String __th, System.String __zh_cn, System.String __zh_tw, System.String __talkType, System.String __upID, System.String __leftID, System.String __rightID, System.String __bottomID, System.String __anserID, System.String __actionID, System.String __sex)
    {
        int __TalkID_value;
        // NumberStyles.Any with the invariant culture accepts surrounding whitespace, a leading
        // sign, thousands separators and a zero fraction. For example, " 1,000 " parses to 1000
        // and "1.0" parses to 1, but "1.5" fails.
        if(Int32.TryParse(__TalkID, NumberStyles.Any, CultureInfo.InvariantCulture, out __TalkID_value))
        {
            _TalkID = __TalkID_value;
        }
        else
        {
            // After this log, _TalkID keeps its default of 0, so a bad cell silently becomes
            // TalkID 0. The same applies to each integer column below.
            Debug.LogError("Failed To Convert _TalkID string: " + __TalkID + " to int");
        }
        // Trimming removes leading and trailing whitespace, so the stored text may differ from the
        // raw cell.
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
        int __talkType_value;
        if(Int32.TryParse(__talkType, NumberStyles.Any, CultureInfo.InvariantCulture, out __talkType_value))
        {
            _talkType = __talkType_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _talkType string: " + __talkType + " to int");
        }
        int __upID_value;
        if(Int32.TryParse(__upID, NumberStyles.Any, CultureInfo.InvariantCulture, out __upID_value))
        {
            _upID = __upID_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _upID string: " + __upID + " to int");
        }
        int __leftID_value;
        if(Int32.TryParse(__leftID, NumberStyles.Any, CultureInfo.InvariantCulture, out __leftID_value))
        {
            _leftID = __leftID_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _leftID string: " + __leftID + " to int");
        }
        int __rightID_value;
        if(Int32.TryParse(__rightID, NumberStyles.Any, CultureInfo.InvariantCulture, out __rightID_value))
        {
            _rightID = __rightID_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _rightID string: " + __rightID + " to int");
        }
        int __bottomID_value;
        if(Int32.TryParse(__bottomID, NumberStyles.Any, CultureInfo.InvariantCulture, out __bottomID_value))
        {
            _bottomID = __bottomID_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _bottomID string: " + __bottomID + " to int");
        }
        int __anserID_value;
        if(Int32.TryParse(__anserID, NumberStyles.Any, CultureInfo.InvariantCulture, out __anserID_value))
        {
            _anserID = __anserID_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _anserID string: " + __anserID + " to int");
        }
        int __actionID_value;
        if(Int32.TryParse(__actionID, NumberStyles.Any, CultureInfo.InvariantCulture, out __actionID_value))
        {
            _actionID = __actionID_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _actionID string: " + __actionID + " to int");
        }
        int __sex_value;
        if(Int32.TryParse(__sex, NumberStyles.Any, CultureInfo.InvariantCulture, out __sex_value))
        {
            _sex = __sex_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _sex string: " + __sex + " to int");
        }
    }

    /// <summary>
    /// Maps a column position to its value as a string. The positions follow the constructor's
    /// column order: 0 is TalkID, 1 to 11 are the language texts, and 12 to 19 are the integer
    /// columns.
    /// </summary>
    public string GetStringDataByIndex(int index)
    {
        // Stays empty for any index not matched below, including negative values.
        string returnString = string.Empty;
        switch (index) 
        {
            case 0:
                returnString = _TalkID.ToString();
                break;
            case 1:
                returnString = _en.ToString();
                break;
            case 2:
                returnString = _ja.ToString();
                break;
            case 3:
                returnString = _zh.ToString();
                break;
            case 4:
                returnString = _ko.ToString();
                break;
            case 5:
                returnString = _ru.ToString();
                break;
            case 6:
                returnString = _de.ToString();
                break;
            case 7:
                returnString = _fr.ToString();
                break;
            case 8:
                returnString = _it.ToString();
                break;
            case 9:
                returnString = _th.ToString();
                break;
            case 10:
                returnString = _zh_cn.ToString();
                break;
            case 11:
                returnString = _zh_tw.ToString();
                break;
            case 12:
                returnString = _talkType.ToString();
                break;
            case 13:
                returnString = _upID.ToString();
                break;
            case 14:
                returnString = _leftID.ToString();
                break;
            case 15:
                returnString = _rightID.ToString();
                break;
            case 16:
                returnString = _bottomID.ToString();
                break;
            case 17:
                returnString = _anserID.ToString();
                break;
            case 18:
                returnString = _actionID.ToString();
                break;
            case 19:
                returnString = _sex.ToString();
                break;
        }
        return returnString;
    }

    /// <summary>
    /// Same lookup as GetStringDataByIndex, keyed by the column name without the leading
    /// underscore. The match is case-sensitive, so "EN" returns an empty string.
    /// </summary>
    public string GetStringData(string colID)
    {
        string returnString = string.Empty;
        switch (colID) 
        {
            case "TalkID":
                returnString = _TalkID.ToString();
                break;
            case "en":
                returnString = _en.ToString();
                break;
            case "ja":
                returnString = _ja.ToString();
                break;
            case "zh":
                returnString = _zh.ToString();
                break;
            case "ko":
                returnString = _ko.ToString();
                break;
            case "ru":
                returnString = _ru.ToString();
                break;
            case "de":
                returnString = _de.ToString();
                break;
            case "fr":
                returnString = _fr.ToString();
                break;
            case "it":
                returnString = _it.ToString();
                break;
            case "th":
                returnString = _th.ToString();
                break;
            case "zh_cn":
                returnString = _zh_cn.ToString();
                break;
            case "zh_tw":
                returnString = _zh_tw.ToString();
                break;
            case "talkType":
                returnString = _talkType.ToString();
                break;
            case "upID":
                returnString = _upID.ToString();
                break;
            case "leftID":
                returnString = _leftID.ToString();
                break;
            case "rightID":
                returnString = _rightID.ToString();
                break;
            case "bottomID":
                returnString = _bottomID.ToString();
                break;
            case "anserID":
                returnString = _anserID.ToString();
                break;
            case "actionID":
                returnString = _actionID.ToString();
                break;
            case "sex":
                returnString = _sex.ToString();
                break;
        }
        return returnString;
    }
    
    /// <summary>
    /// Builds one "{name : value} " segment per column in index order, for logging. Integers are
    /// formatted with the current culture.
    /// </summary>
    override public String ToString()
    {
        String retString = String.Empty;
        retString += "{TalkID : " + _TalkID.ToString() + "} ";
        retString += "{en : " + _en.ToString() + "} ";
        retString += "{ja : " + _ja.ToString() + "} ";
        retString += "{zh : " + _zh.ToString() + "} ";
        retString += "{ko : " + _ko.ToString() + "} ";
        retString += "{ru : " + _ru.ToString() + "} ";
        retString += "{de : " + _de.ToString() + "} ";
        retString += "{fr : " + _fr.ToString() + "} ";
        retString += "{it : " + _it.ToString() + "} ";
        retString += "{th : " + _th.ToString() + "} ";
        retString += "{zh_cn : " + _zh_cn.ToString() + "} ";
        retString += "{zh_tw : " + _zh_tw.ToString() + "} ";
        retString += "{talkType : " + _talkType.ToString() + "} ";
        retString += "{upID : " + _upID.ToString() + "} ";
        retString += "{leftID : " + _leftID.ToString() + "} ";
        retString += "{rightID : " + _rightID.ToString() + "} ";
        retString += "{bottomID : " + _bottomID.ToString() + "} ";
        retString += "{anserID : " + _anserID.ToString() + "} ";
        retString += "{actionID : " + _actionID.ToString() + "} ";
        retString += "{sex : " + _sex.ToString() + "} ";
        return retString;
    }
}

/// <summary>
/// Sealed, with a private constructor, so the only instance is the one exposed through Instance.
/// </summary>
public sealed class PlayerTalkList : IGoogle2uDB
{
    /// <summary>
    /// One name per row, in the same order as rowIds and the Rows.Add calls. Index n holds "t"
    /// followed by n.
    /// </summary>
    public string[] rowNames = new string[36]{"t0","t1","t2","t3","t4","t5","t6","t7","t8","t9","t10","t11","t12","t13","t14","t15","t16","t17","t18","t19","t20","t21","t22","t23","t24","t25","t26","t27","t28","t29","t30","t31","t32","t33","t34","t35"};
   
    /// <summary>
    /// Filled once by the constructor. Lookups use a row's position here, so inserting or
    /// reordering rows shifts every rowIds mapping.
    /// </summary>
    public List<PlayerTalkListRow> Rows = new List<PlayerTalkListRow>();

    #region Singleton
    /// <summary>
    /// Holds the single instance. Accessing it inside a nested class delays creation until Instance
    /// is first read.
    /// </summary>
    private class NestedPlayerTalkList
    {
        /// <summary>
        /// An explicit static constructor stops the runtime from initializing instance earlier than
        /// the first access to this class.
        /// </summary>
        static NestedPlayerTalkList() {}
        internal static readonly PlayerTalkList instance = new PlayerTalkList();
    }
    
    /// <summary>
    /// Returns the same table on every call. The first call runs the constructor that builds all 36
    /// rows.
    /// </summary>
    public static PlayerTalkList Instance
    {
        get
        {
            return NestedPlayerTalkList.instance;
        }
    }
    #endregion //Singleton

    /// <summary>
    /// Each member's value is the index of its row in Rows. For example, t9 = 9 selects the row
    /// added with ID "t9".
    /// </summary>
    public enum rowIds
    {
    t0 = 0,
    t1 = 1,
    t2 = 2,
    t3 = 3,
    t4 = 4,
    t5 = 5,
    t6 = 6,
    t7 = 7,
    t8 = 8,
    t9 = 9,
    t10 = 10,
    t11 = 11,
    t12 = 12,
    t13 = 13,
    t14 = 14,
    t15 = 15,
    t16 = 16,
    t17 = 17,
    t18 = 18,
    t19 = 19,
    t20 = 20,
    t21 = 21,
    t22 = 22,
    t23 = 23,
    t24 = 24,
    t25 = 25,
    t26 = 26,
    t27 = 27,
    t28 = 28,
    t29 = 29,
    t30 = 30,
    t31 = 31,
    t32 = 32,
    t33 = 33,
    t34 = 34,
    t35 = 35
    }
    
    /// <summary>
    /// Parses the name with Enum.Parse and uses the result as the list index. On an unknown name,
    /// it logs and returns null.
    /// </summary>
    public IGoogle2uRow GetGenRow(string in_RowString)
    {
        IGoogle2uRow returnValue = null;
        try{
        // Enum.Parse is case-sensitive here and also accepts numeric text. For example, "t3" and
        // "3" both select Rows[3], while "T3" throws ArgumentException and is caught below.
        returnValue = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
        }
        catch (System.ArgumentException) { UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
        return returnValue;
    }
    
    /// <summary>
    /// Indexes Rows with the enum value directly and returns the row through the interface type.
    /// </summary>
    public IGoogle2uRow GetGenRow(rowIds in_RowID)
    {
        IGoogle2uRow returnValue = null;
        try{ returnValue = Rows[(int)in_RowID]; }
        catch (System.Collections.Generic.KeyNotFoundException e) { UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message); }
        return returnValue;
    }

    /// <summary>
    /// Same lookup as GetGenRow(rowIds), but typed as PlayerTalkListRow so callers can read the
    /// fields without a cast.
    /// </summary>
    public PlayerTalkListRow GetRow(rowIds in_RowID)
    {
        PlayerTalkListRow returnValue = null;
        
        try{ returnValue = Rows[(int)in_RowID]; }
        catch (System.Collections.Generic.KeyNotFoundException e) { UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message); }
        return returnValue;
    }
    
    /// <summary>
    /// Typed counterpart of GetGenRow(string). A name that rowIds does not define is logged and
    /// yields null.
    /// </summary>
    public PlayerTalkListRow GetRow(string in_RowString)
    {
        PlayerTalkListRow returnValue = null;
        try{
        returnValue = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
        }
        catch (System.ArgumentException) { UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
        return returnValue;
    }

    /// <summary>
    /// Adds rows in rowIds order. Each call passes the row name, then TalkID, eleven texts,
    /// talkType, four link IDs, anserID, actionID and sex.
    /// </summary>
    private PlayerTalkList ()
    {
        // Row 0 has talkType 100 and links 1, 2, 3 and 4. Those rows have talkType 101 with
        // anserID 5, 6, 7 and 8, and rows 5 to 8 have talkType 102 with all links at 0.
        Rows.Add(new PlayerTalkListRow("t0","0","How'S It Going?","調子はどうですか？","怎么样了？","어떻게되고 있습니까?","Как Дела?","Wie Geht'S?","Comment Ça Va?","Come Va?","เป็นอย่างไรบ้าง?","怎么样了？","怎麼樣了？","100","1","2","3","4","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t1","1","The Best!","最高！","最好的！","최고!","Лучший!","Das Beste!","Le Meilleur!","Il Migliore!","ที่สุด!","最好的！","最好的！","101","0","0","0","0","5","0","0"));
        Rows.Add(new PlayerTalkListRow("t2","2","Usually","普通","平时","보통","Как Правило","Gewöhnlich","Habituellement","Generalmente","มักจะ","平时","平時","101","0","0","0","0","6","0","0"));
        Rows.Add(new PlayerTalkListRow("t3","3","Subtle","微妙","微妙","세밀한","Утонченный","Subtil","Subtil","Sottile","บอบบาง","微妙","微妙","101","0","0","0","0","7","0","0"));
        Rows.Add(new PlayerTalkListRow("t4","4","Worst","最悪","最差","가장 나쁜","Наихудший","Am Schlimmsten","Pire","Peggio","แย่ที่สุด","最差","最差","101","0","0","0","0","8","0","0"));
        Rows.Add(new PlayerTalkListRow("t5","5","How Nice!","いいね！","多好！","얼마나 멋진!","Как Мило!","Wie Schön!","Comme C'Est Gentil!","Che Carino!","ดีแค่ไหน!","多好！","多好！","102","0","0","0","0","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t6","6","Is That So","そうなんだ","是这样吗","그 너무","Это Так","Ist Das So","Est-Ce Vrai","È Così","เป็นเช่นนั้น","是这样吗","是這樣嗎","102","0","0","0","0","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t7","7","All Right?","大丈夫？","好吧？","괜찮아?","Отлично?","Gut?","D'Accord?","Tutto Ok?","All Right?","好吧？","好吧？","102","0","0","0","0","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t8","8","You Had Better Go To The Hospital","病院に行った方がいいよ","你最好去医院","당신은 더 나은 병원으로 이동했으나,","Вы Бы Лучше Пойти В Больницу","Es Wäre Besser, Ins Krankenhaus Gehen","Vous Feriez Mieux Aller À L'Hôpital","Faresti Meglio Andare In Ospedale","คุณมีดีกว่าไปโรงพยาบาล","你最好去医院","你最好去醫院","102","0","0","0","0","0","0","0"));
        // Row 9 follows the same pattern as row 0. Links 10 to 13 are type 101 rows whose anserID
        // values 14 to 17 are type 102 rows.
        Rows.Add(new PlayerTalkListRow("t9","9","What Are You Doing?","なにしてるの？","你在做什么？","뭐하는거야?","Что Вы Делаете?","Was Machst Du Gerade?","Qu'Est-Ce Que Tu Fais?","Cosa Fai?","คุณกำลังทำอะไร?","你在做什么？","你在做什麼？","100","10","11","12","13","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t10","10","Student Council Activities","生徒会活動","学生会活动","학생회 활동","Совет Мероприятия Для Студентов","Fachschaftsrat Aktivitäten","Activités Du Conseil Étudiant","Attività Degli Studenti Del Consiglio","กิจกรรมสภานักเรียน","学生会活动","學生會活動","101","0","0","0","0","14","0","0"));
        Rows.Add(new PlayerTalkListRow("t11","11","Playing","遊んでる","播放","재생","Воспроизведение","Spielend","En Jouant","Giocando","เล่น","播放","播放","101","0","0","0","0","15","0","0"));
        Rows.Add(new PlayerTalkListRow("t12","12","Killing Time","暇つぶし","消磨时间","시간 죽이기","Убивать Время","Zeit Totschlagen","Tue Le Temps","Passare Il Tempo","ฆ่าเวลา","消磨时间","消磨時間","101","0","0","0","0","16","0","0"));
        Rows.Add(new PlayerTalkListRow("t13","13","Secret","秘密","秘密","비밀","Секрет","Geheimnis","Secret","Segreto","ลับ","秘密","秘密","101","0","0","0","0","17","0","0"));
        Rows.Add(new PlayerTalkListRow("t14","14","Good Luck With","頑張ってね","祝你好运","행운을 빌어","Удачи Вам","Viel Glück Mit","Bonne Chance Avec","Buona Fortuna Con","โชคดีกับ","祝你好运","祝你好運","102","0","0","0","0","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t15","15","Let'S Play Together","一緒に遊ぼう","我们一起玩吧","같이 놀자","Давай Поиграем","Lass Uns Zusammen Spielen","Jouons Ensemble","Giochiamo Insieme","มาเล่นด้วยกันเถอะ","我们一起玩吧","我們一起玩吧","102","0","0","0","0","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t16","16","I Also Am Free","私も暇です","我也是免费","나는 또한 무료 건가요","Я Также Free","Auch Ich Bin Frei","Je Suis Aussi Gratuit","Anch'Io Sono Libero","นอกจากนี้ผมยังฟรี","我也是免费","我也是免費","102","0","0","0","0","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t17","17","Well","えー","好","잘","Что Ж","Gut","Bien","Bene","ดี","好","好","102","0","0","0","0","0","0","0"));
        // Row 18 links 19 to 22, and those rows point on to rows 23 to 26.
        Rows.Add(new PlayerTalkListRow("t18","18","Hey Hey","へいへい","嘿嘿","이봐 이봐","Эй Эй","Hey Hey","Hey Hey","Hey Hey","Hey Hey","嘿嘿","嘿嘿","100","19","20","21","22","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t19","19","Yay!","いえーい！","好极了！","야호!","Ура!","Yay!","Yay!","Sìì!","เย้!","好极了！","好極了！","101","0","0","0","0","23","0","0"));
        Rows.Add(new PlayerTalkListRow("t20","20","Fence!","へい！","护栏！","울타리!","Забор!","Zaun!","Clôture!","Recinzione!","รั้ว!","护栏！","護欄！","101","0","0","0","0","24","0","0"));
        Rows.Add(new PlayerTalkListRow("t21","21","Hoi!","ほい！","海！","호이!","Ха!","Hoi!","Hoi!","Hoi!","ฮอย!","海！","海！","101","0","0","0","0","25","0","0"));
        Rows.Add(new PlayerTalkListRow("t22","22","It Is?","は？","它是？","그것은?","Это?","Es Ist?","C'Est?","È?","มันคือ?","它是？","它是？","101","0","0","0","0","26","0","0"));
        Rows.Add(new PlayerTalkListRow("t23","23","Oh! Yeah!","オー！イェー！","哦!是啊！","오! 네!","Ой! Да!","Oh! Ja!","Oh! Ouais!","Oh! Si!","Oh! ใช่","哦!是啊！","哦!是啊！","102","0","0","0","0","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t24","24","Oh! Yeah","オー！イェー","哦!是啊","오! 네","Ой! Да","Oh! Ja","Oh! Ouais","Oh! Si","Oh! ใช่","哦!是啊","哦!是啊","102","0","0","0","0","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t25","25","Oh! Yeah?","オー！イェー？","哦!是吗？","오! 네?","Ой! Да?","Oh! Ja?","Oh! Ouais?","Oh! Si?","Oh! ใช่?","哦!是吗？","哦!是嗎？","102","0","0","0","0","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t26","26","Oh! Yeah ...","オー！イェー・・・","哦!是啊...","오! 그래 ...","Ой! Да ...","Oh! Ja ...","Oh! Ouais ...","Oh! Si ...","Oh! ใช่ ...","哦!是啊...","哦!是啊...","102","0","0","0","0","0","0","0"));
        // Row 27 links 28 to 31, and those rows point on to rows 32 to 35.
        Rows.Add(new PlayerTalkListRow("t27","27","Good Morning","おはようございます","早上好","좋은 아침","Доброе Утро","Guten Morgen","Bonjour","Buongiorno","อรุณสวัสดิ์","早上好","早上好","100","28","29","30","31","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t28","28","Hello","こんにちは","你好","안녕하세요","Здравствуйте","Hallo","Bonjour","Ciao","สวัสดี","你好","你好","101","0","0","0","0","32","0","0"));
        Rows.Add(new PlayerTalkListRow("t29","29","Good Morning","おはよう","早上好","좋은 아침","Доброе Утро","Guten Morgen","Bonjour","Buongiorno","อรุณสวัสดิ์","早上好","早上好","101","0","0","0","0","33","0","0"));
        // Rows 30 to 35 repeat the texts of rows 12 to 17, but their anserID values point within
        // 30 to 35. Rows with the same text therefore still have distinct TalkIDs and links.
        Rows.Add(new PlayerTalkListRow("t30","30","Killing Time","暇つぶし","消磨时间","시간 죽이기","Убивать Время","Zeit Totschlagen","Tue Le Temps","Passare Il Tempo","ฆ่าเวลา","消磨时间","消磨時間","101","0","0","0","0","34","0","0"));
        Rows.Add(new PlayerTalkListRow("t31","31","Secret","秘密","秘密","비밀","Секрет","Geheimnis","Secret","Segreto","ลับ","秘密","秘密","101","0","0","0","0","35","0","0"));
        Rows.Add(new PlayerTalkListRow("t32","32","Good Luck With","頑張ってね","祝你好运","행운을 빌어","Удачи Вам","Viel Glück Mit","Bonne Chance Avec","Buona Fortuna Con","โชคดีกับ","祝你好运","祝你好運","102","0","0","0","0","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t33","33","Let'S Play Together","一緒に遊ぼう","我们一起玩吧","같이 놀자","Давай Поиграем","Lass Uns Zusammen Spielen","Jouons Ensemble","Giochiamo Insieme","มาเล่นด้วยกันเถอะ","我们一起玩吧","我們一起玩吧","102","0","0","0","0","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t34","34","I Also Am Free","私も暇です","我也是免费","나는 또한 무료 건가요","Я Также Free","Auch Ich Bin Frei","Je Suis Aussi Gratuit","Anch'Io Sono Libero","นอกจากนี้ผมยังฟรี","我也是免费","我也是免費","102","0","0","0","0","0","0","0"));
        Rows.Add(new PlayerTalkListRow("t35","35","Well","えー","好","잘","Что Ж","Gut","Bien","Bene","ดี","好","好","102","0","0","0","0","0","0","0"));
    }
    }
}
