/*
 * Defines the accessory table. Each row parses one avatar ID as an integer and keeps a trimmed
 * name for each language. AccessoriesList builds its three rows once, in its private constructor,
 * the first time Instance is read. Rows is a public list, so every caller shares and can change
 * the same rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Google2u {
/// <summary>
/// One row of the accessory sheet: an avatar item ID and its name in each language.
/// </summary>
[System.Serializable]
public class AccessoriesListRow : IGoogle2uRow
{
    public int _avterID;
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

    public AccessoriesListRow(System.String __ID, System.String __avterID, System.String __en, System.String __ja, System.String __zh, System.String __ko, System.String __ru, System.String __de, System.String __fr, System.String __it, System.String __th, System.String __zh_cn, System.String __zh_tw)
    {
        int __avterID_value;
        // NumberStyles.Any with the invariant culture accepts " 2 ", "+2", "2.0" or "1,000"
        // (giving 1000) whatever the machine's locale, while "2.5" fails.
        if(Int32.TryParse(__avterID, NumberStyles.Any, CultureInfo.InvariantCulture, out __avterID_value))
        {
            _avterID = __avterID_value;
        }
        else
        {
            // A failed parse is only logged: _avterID keeps its default 0 and the rest of the row
            // is still built.
            Debug.LogError("Failed To Convert _avterID string: " + __avterID + " to int");
        }
        // Trim strips outer white space only; a null argument throws a NullReferenceException
        // here.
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
/// Singleton holding every accessory row, looked up by _avterID.
/// </summary>
public sealed class AccessoriesList : IGoogle2uDB
{
    public List<AccessoriesListRow> Rows = new List<AccessoriesListRow>();

    #region Singleton
    private class NestedAccessoriesList
    {
        /// <summary>
        /// The explicit static constructor makes the runtime build instance when this nested class
        /// is first touched, that is on the first read of Instance, and the runtime runs that step
        /// once even under concurrent reads.
        /// </summary>
        static NestedAccessoriesList() {}
        internal static readonly AccessoriesList instance = new AccessoriesList();
    }
    
    public static AccessoriesList Instance
    {
        get
        {
            return NestedAccessoriesList.instance;
        }
    }
    #endregion //Singleton

    private AccessoriesList ()
    {
        // Arguments are positional, so a shifted one lands under the wrong language with no error.
        // Here _avterID n sits at index n - 1.
        Rows.Add(new AccessoriesListRow("avatar1","1","Cap","キャップ","帽子","모자","Кепка","Mütze","Casquette","Berretto","หมวกแก๊ป","帽子","帽子"));
        Rows.Add(new AccessoriesListRow("avatar2","2","Glasses","メガネ","眼镜","안경","Очки","Brille","Lunettes","Occhiali","แว่นตา","眼镜","眼鏡"));
        Rows.Add(new AccessoriesListRow("avatar3","3","Headband","はちまき","头巾","머리띠","Повязка","Stirnband","Bandeau","Fascia","ผ้าคาดหัว","头巾","頭巾"));
    }
}
}
