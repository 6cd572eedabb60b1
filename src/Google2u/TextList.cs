/*
 * Defines the message table. Each row parses a message ID as an integer and trims the text for
 * each language. TextList builds its fifteen rows once, in its private constructor, on the first
 * read of Instance, and keeps them in a public list that every caller shares. IDs are sparse, so a
 * row's list position tells nothing about its ID. Some texts carry one value marker, some carry
 * two and some none.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Google2u {
/// <summary>
/// One row of the message sheet: a message ID and its text in each language. "999" and "888"
/// mark where TextManager puts a value.
/// </summary>
[System.Serializable]
public class TextListRow : IGoogle2uRow
{
    public int _messageID;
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

    public TextListRow(System.String __ID, System.String __messageID, System.String __en, System.String __ja, System.String __zh, System.String __ko, System.String __ru, System.String __de, System.String __fr, System.String __it, System.String __th, System.String __zh_cn, System.String __zh_tw)
    {
        int __messageID_value;
        // NumberStyles.Any under the invariant culture turns " 85 ", "+85" or "85.0" into 85
        // whatever the locale.
        if(Int32.TryParse(__messageID, NumberStyles.Any, CultureInfo.InvariantCulture, out __messageID_value))
        {
            _messageID = __messageID_value;
        }
        else
        {
            // A failed parse only logs: _messageID stays 0, an ID no row below uses, and the texts
            // are still read.
            Debug.LogError("Failed To Convert _messageID string: " + __messageID + " to int");
        }
        // Trim drops only outer white space; inner spaces, as in "Delivery in 999", stay. A null
        // text throws.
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
/// Singleton holding every message row, looked up by _messageID.
/// </summary>
public sealed class TextList : IGoogle2uDB
{
    /// <summary>
    /// Rows holds fifteen entries in rising _messageID order, from 1 at index 0 to 85 at index 14.
    /// </summary>
    public List<TextListRow> Rows = new List<TextListRow>();

    #region Singleton
    private class NestedTextList
    {
        static NestedTextList() {}
        /// <summary>
        /// The empty static constructor on the nested class makes this instance get built on the
        /// first read of Instance, once, even with concurrent readers.
        /// </summary>
        internal static readonly TextList instance = new TextList();
    }
    
    public static TextList Instance
    {
        get
        {
            return NestedTextList.instance;
        }
    }
    #endregion //Singleton

    private TextList ()
    {
        // IDs jump (1, 2, 14, 40, ...), so message n is not at index n: message 83 sits at index
        // 13.
        Rows.Add(new TextListRow("m1","1","ATK","攻撃力","攻击力","공격력","Атака","Angriff","Attaque","Attacco","พลังโจมตี","攻击力","攻擊力"));
        Rows.Add(new TextListRow("m2","2","Hug","ハグ","拥抱","포옹","Обнять","Umarmen","Câlin","Abbraccio","กอด","拥抱","擁抱"));
        Rows.Add(new TextListRow("m14","14","Price","価格","价格","가격","Цена","Preis","Prix","Prezzo","ราคา","价格","價格"));
        // Rows 40, 43, 57, 58, 79 and 85 carry a single 999 in every language. The marker's place
        // in the sentence differs by language, as in "Delivery takes 999 min." against
        // "配達には999分かかります".
        Rows.Add(new TextListRow("m40","40","Delivery in 999","配達まであと999","距离送达还有999","배달까지 999","До доставки: 999","Lieferung in 999","Livraison dans 999","Consegna tra 999","จะจัดส่งในอีก 999","距离送达还有999","距離送達還有999"));
        Rows.Add(new TextListRow("m43","43","Delivery takes 999 min.","配達には999分かかります","送达需要999分钟","배달에 999분 걸립니다","Доставка займёт 999 мин.","Die Lieferung dauert 999 Min.","La livraison prend 999 min.","La consegna richiede 999 min.","การจัดส่งใช้เวลา 999 นาที","送达需要999分钟","送達需要999分鐘"));
        // Rows 52, 59 and 60 carry both markers, with 888 before 999 in every language here. Rows
        // 1, 2, 14, 61, 62 and 83 carry none.
        Rows.Add(new TextListRow("m52","52","888 has invaded 999!","888が999に侵攻しました！","888入侵了999！","888이(가) 999에 침공했습니다!","888 вторглась в 999!","888 ist in 999 eingefallen!","888 a envahi 999 !","888 ha invaso 999!","888 บุกเข้า 999!","888入侵了999！","888入侵了999！"));
        Rows.Add(new TextListRow("m57","57","You got 999 points!","999ポイント獲得！","获得了999点！","999포인트 획득!","Получено очков: 999!","999 Punkte erhalten!","Vous avez gagné 999 points !","Hai ottenuto 999 punti!","ได้รับ 999 แต้ม!","获得了999点！","獲得了999點！"));
        Rows.Add(new TextListRow("m58","58","Next reward in 999","報酬まであと999","距离奖励还有999","보상까지 999","До награды: 999","Belohnung in 999","Récompense dans 999","Ricompensa tra 999","รับรางวัลในอีก 999","距离奖励还有999","距離獎勵還有999"));
        Rows.Add(new TextListRow("m59","59","888 defeated 999!","888が999に勝利！","888击败了999！","888이(가) 999에 승리!","888 победила 999!","888 hat 999 besiegt!","888 a battu 999 !","888 ha sconfitto 999!","888 เอาชนะ 999!","888击败了999！","888擊敗了999！"));
        Rows.Add(new TextListRow("m60","60","888 vs 999:","888対999：","888对999：","888 대 999:","888 против 999:","888 gegen 999:","888 contre 999 :","888 contro 999:","888 ปะทะ 999:","888对999：","888對999："));
        Rows.Add(new TextListRow("m61","61","Win","勝利","胜利","승리","Победа","Sieg","Victoire","Vittoria","ชนะ","胜利","勝利"));
        Rows.Add(new TextListRow("m62","62","Lose","敗北","失败","패배","Поражение","Niederlage","Défaite","Sconfitta","แพ้","失败","失敗"));
        // Markers are plain digits inside the text, so a text that needs the digits 999 or 888 as
        // themselves cannot be told apart from a marker.
        Rows.Add(new TextListRow("m79","79","999 has been delivered!","999が届きました！","999已送达！","999이(가) 도착했습니다!","Доставлено: 999!","999 wurde geliefert!","999 a été livré !","999 è stato consegnato!","999 จัดส่งแล้ว!","999已送达！","999已送達！"));
        Rows.Add(new TextListRow("m83","83","Your technique is too low for this weapon.","技術レベルが足りないため装備できません","技术等级不足，无法装备","기술 레벨이 부족하여 장비할 수 없습니다","Недостаточно техники для этого оружия.","Deine Technik reicht für diese Waffe nicht aus.","Votre technique est trop faible pour cette arme.","La tua tecnica è troppo bassa per quest'arma.","ระดับเทคนิคไม่พอสำหรับอาวุธนี้","技术等级不足，无法装备","技術等級不足，無法裝備"));
        Rows.Add(new TextListRow("m85","85","Equipped 999.","999を装備しました","已装备999","999을(를) 장착했습니다","Надето: 999.","999 angelegt.","999 équipé.","999 equipaggiato.","สวมใส่ 999 แล้ว","已装备999","已裝備999"));
    }
}
}
