// Stand-in for the demo engine's file reading: the plain text files of the stand-in demo, one
// "key value" record a line, numbers with '.' as the decimal separator.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

public static class PC_TextFile
{
    public static List<KeyValuePair<string, string>> tf_Read(string p_sFileName)
    {
        List<KeyValuePair<string, string>> l_aRecords = new List<KeyValuePair<string, string>>();
        foreach (string l_sLine in File.ReadAllLines(p_sFileName))
        {
            string l_sTrimmed = l_sLine.Trim();
            if (l_sTrimmed.Length == 0 || l_sTrimmed.StartsWith("#")) continue;
            int l_iSpace = l_sTrimmed.IndexOf(' ');
            l_aRecords.Add(l_iSpace < 0
                ? new KeyValuePair<string, string>(l_sTrimmed, "")
                : new KeyValuePair<string, string>(l_sTrimmed.Substring(0, l_iSpace), l_sTrimmed.Substring(l_iSpace + 1).Trim()));
        }
        return l_aRecords;
    }

    public static double tf_Double(string p_sText)
    {
        return double.Parse(p_sText, CultureInfo.InvariantCulture);
    }

    public static float tf_Float(string p_sText)
    {
        return float.Parse(p_sText, CultureInfo.InvariantCulture);
    }

    public static string tf_Number(double p_dValue)
    {
        return p_dValue.ToString("R", CultureInfo.InvariantCulture);
    }

    public static string tf_Number(float p_fValue)
    {
        return p_fValue.ToString("R", CultureInfo.InvariantCulture);
    }
}
