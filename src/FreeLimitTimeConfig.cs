/*
 * Parses the tab-separated FreeLimitTime table into FreeLimitTimeData entries, stores them in a
 * dictionary keyed by the parsed id, and serves them by id. The constructor picks the text or XML
 * reader from CoreConst.IS_READ_TXT_CONFIG. The text reader clears the dictionary and pairs each
 * row cell with a header title. It passes every cell to ParseElement, which fills the entry in
 * place.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// 类名：限时免费实例化对象
/// </summary>
public class FreeLimitTimeData
{
    public uint id;
    /// <summary>
    /// Both limits stay 0 unless the scores cell holds exactly two '&amp;'-separated parts.
    /// </summary>
    public uint minLimit = 0;
    public uint maxLimit = 0;
    public List<uint> leagueTypes = new List<uint>();
}

public class FreeLimitTimeConfig : ConfigBase
{
    private string cfgFileName = "FreeLimitTime";

    //这里以scoreType作为key
    private Dictionary<uint, FreeLimitTimeData> cfgDict = new Dictionary<uint, FreeLimitTimeData>();

    [LuaInterface.NoToLuaAttribute]
    public FreeLimitTimeConfig()
    {
        if (CoreConst.IS_READ_TXT_CONFIG)
        {
            RegisterFile(cfgFileName, ParseFileTxt);
        }
        else
        {
            RegisterFile(cfgFileName, ParseFlieXml);
        }
    }

    [LuaInterface.NoToLuaAttribute]
    void ParseFileTxt(string text)
    {
        cfgDict.Clear();
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines == null || lines.Length < 1)
        {
            Debug.LogError("[FreeLimitTimeConfig] parse text error! there is no records");
            return;
        }

        string[] delims = new string[] { "\t" };
        // The header is split with RemoveEmptyEntries but the rows are not, so an empty header
        // cell shifts every later title one cell to the left.
        string[] titles = lines[0].Split(delims, StringSplitOptions.RemoveEmptyEntries);

        //从第二行开始解析
        for (int i = 1; i < lines.Length; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
            {
                continue;//稍微容错
            }

            string[] records = lines[i].Split(delims, StringSplitOptions.None);

            FreeLimitTimeData data = new FreeLimitTimeData();

            bool bCommented = false;
            for (int j = 0; j < records.Length && j < titles.Length; ++j)
            {
                string record = records[j];
                string title = titles[j];

                if (Utils.IsCommented(title, record))
                {
                    bCommented = true;
                    break;//注释行放弃解析
                }
                
                // Any title other than id, league_types or scores is passed through and ignored.
                ParseElement(title, record, ref data);
            }

            if (!bCommented)
            {
                // Uses indexer assignment, so a later row with the same id replaces the earlier
                // one instead of throwing.
                cfgDict[data.id] = data;
            }
        }
    }

    [LuaInterface.NoToLuaAttribute]
    public void ParseFlieXml(string text)
    {

    }

    private void ParseElement(string elementName, string elementValue, ref FreeLimitTimeData cfg)
    {
        uint tmp = 0;

        if (elementName == "id")
        {
            uint.TryParse(elementValue, out tmp);
            cfg.id = tmp;
        }
        else if(elementName == "league_types")
        {
            // Each piece is appended even if it fails to parse, because TryParse sets tmp to 0 in
            // that case. For example, "1&2&x" gives [1, 2, 0], and an empty cell gives [0].
            string[] leagueTypes = elementValue.Split(new char[] { '&' });
            for (int i = 0; i < leagueTypes.Length; i++)
            {
                uint.TryParse(leagueTypes[i], out tmp);
                cfg.leagueTypes.Add(tmp);
            }
        }
        else if(elementName == "scores")
        {
            string[] arrScore = elementValue.Split(new char[] { '&' });
            // "100&200" gives minLimit 100 and maxLimit 200. Any other number of parts leaves both
            // limits at 0.
            if (arrScore.Length == 2)
            {
                uint.TryParse(arrScore[0], out tmp);
                cfg.minLimit = tmp;
                uint.TryParse(arrScore[1], out tmp);
                cfg.maxLimit = tmp;
            }
        }
        
    }

    /// <summary>
    /// Calls CheckState before reading, and returns null for an unknown id.
    /// </summary>
    public FreeLimitTimeData GetCfg(uint id)
    {
        CheckState();
        if (cfgDict.ContainsKey(id))
        {
            return cfgDict[id];
        }
        return null;
    }

}
