/*
 * Defines one row of a level table with an integer Level, an integer Value and a float Rate. The
 * constructor parses each column from a string, logging failures and keeping 0. The string
 * accessors return the columns by position or by name, and ToString formats all three for logging.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Google2u {
/// <summary>
/// Serializable so Unity can store the three public fields. Length is 3 because the first
/// constructor argument is not stored as a column.
/// </summary>
[System.Serializable]
public class RcmLevelRow : IGoogle2uRow
{
    public int _Level;
    public int _Value;
    /// <summary>
    /// Parsed from text with the invariant culture, so "0.5" always becomes 0.5 regardless of the
    /// device's language settings.
    /// </summary>
    public float _Rate;

    public int Length { get { return 3;} }


    public string this[int i]
    {
        get { return GetStringDataByIndex(i); }
    }

    /// <summary>
    /// Each column is parsed independently. A failed parse logs the raw text and leaves that field
    /// at its default of 0.
    /// </summary>
    public RcmLevelRow(System.String __ID, System.String __Level, System.String __Value, System.String __Rate)
    {
        int __Level_value;
        if(Int32.TryParse(__Level, NumberStyles.Any, CultureInfo.InvariantCulture, out __Level_value))
        {
            _Level = __Level_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _Level string: " + __Level + " to int");
        }
        int __Value_value;
        if(Int32.TryParse(__Value, NumberStyles.Any, CultureInfo.InvariantCulture, out __Value_value))
        {
            _Value = __Value_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _Value string: " + __Value + " to int");
        }
        float __Rate_value;
        // float.TryParse with NumberStyles.Any also accepts exponents and thousands separators.
        // For example, "1e-2" gives 0.01 and "1,000.5" gives 1000.5.
        if(float.TryParse(__Rate, NumberStyles.Any, CultureInfo.InvariantCulture, out __Rate_value))
        {
            _Rate = __Rate_value;
        }
        else
        {
            Debug.LogError("Failed To Convert _Rate string: " + __Rate + " to float");
        }
    }

    /// <summary>
    /// Index 0 returns Level, 1 returns Value and 2 returns Rate. Any other index returns an empty
    /// string.
    /// </summary>
    public string GetStringDataByIndex(int index)
    {
        string returnString = string.Empty;
        switch (index) 
        {
            case 0:
                returnString = _Level.ToString();
                break;
            case 1:
                returnString = _Value.ToString();
                break;
            case 2:
                returnString = _Rate.ToString();
                break;
        }
        return returnString;
    }

    public string GetStringData(string colID)
    {
        string returnString = string.Empty;
        switch (colID) 
        {
            case "Level":
                returnString = _Level.ToString();
                break;
            case "Value":
                returnString = _Value.ToString();
                break;
            case "Rate":
                returnString = _Rate.ToString();
                break;
        }
        return returnString;
    }
    
    /// <summary>
    /// Uses the current culture, so under a culture with a comma decimal separator a Rate of 0.5
    /// prints as "0,5", unlike the invariant text it was parsed from.
    /// </summary>
    override public String ToString()
    {
        String retString = String.Empty;
        retString += "{Level : " + _Level.ToString() + "} ";
        retString += "{Value : " + _Value.ToString() + "} ";
        retString += "{Rate : " + _Rate.ToString() + "} ";
        return retString;
    }
}
}
