/*
 * Loads the GoodsCompose tab-separated table into GoodsComposeBaseNewConfig entries keyed by the
 * dest id. Each entry records the goods it needs and the goods it costs. The constructor registers
 * the text reader only when CoreConst.IS_READ_TXT_CONFIG is set. Each row's cells are matched to
 * header titles, '&'/':' pair lists are parsed into dictionaries, and GetBaseConfig looks entries
 * up by id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoodsComposeBaseNewConfig
{
    public uint id;
    public uint packNum = 0;//最小的合成数量
    /// <summary>
    /// Maps a goods id to its count, parsed from the src column.
    /// </summary>
    public Dictionary<uint, uint> needIDs = new Dictionary<uint, uint>();
    public Dictionary<uint, uint> costIDs = new Dictionary<uint, uint>();
}


public class GoodsComposeNewConfig : ConfigBase
{
    private string name = "GoodsCompose";
    public Dictionary<uint, GoodsComposeBaseNewConfig> allConfig = new Dictionary<uint, GoodsComposeBaseNewConfig>();

    public GoodsComposeNewConfig()
    {

        if (!CoreConst.IS_READ_TXT_CONFIG)
        {
            RegisterFile(name, ReadConfig);
        }
        else
        {
            RegisterFile(name, ReadConfig_txt);
        }
    }

    private void ReadConfig(string text)
    {
    }

    [LuaInterface.NoToLuaAttribute]
    private void ReadConfig_txt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name);
            return;
        }
        // The header drops empty titles while rows keep empty cells, so cell j is matched with the
        // j-th non-empty title.
        string[] titles = lines[0].Split(new string[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 1, imax = lines.Length; i < imax; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
            {
                continue;//稍微容错
            }
            string[] elements = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool parseLine = true;
            GoodsComposeBaseNewConfig vo = new GoodsComposeBaseNewConfig();
            for (int j = 0, jmax = elements.Length; j < jmax; ++j)
            {
                string elementName = titles[j];
                string elementValue = elements[j];

                if (Utils.IsCommented(elementName, elementValue))
                {
                    parseLine = false;
                    break;//注释行放弃解析
                }

                // The dest column becomes the entry id, which is also the dictionary key.
                if (elementName == "dest")
                {
                    uint.TryParse(elementValue, out vo.id);
                }

                else if(elementName == "src")
                {
                    // The src format is id:count pairs joined by '&'. For example, "1001:2&1002:1"
                    // gives needIDs {1001: 2, 1002: 1}.
                    string[] datas = elementValue.Split('&');
                    foreach(var temp in datas)
                    {
                        string[] item = temp.Split(':');
                        vo.needIDs.Add(uint.Parse(item[0]), uint.Parse(item[1]));
                    }
                }
                else if(elementName == "costing")
                {
                    // An empty costing cell is skipped, leaving costIDs empty. Otherwise it uses
                    // the same id:count&id:count format as src.
                    if(elementValue != string.Empty)
                    {
                        string[] datas = elementValue.Split('&');
                        foreach (var temp in datas)
                        {
                            string[] item = temp.Split(':');
                            vo.costIDs.Add(uint.Parse(item[0]), uint.Parse(item[1]));
                        }
                    }

                }
            }
            if (parseLine == true)
            {
                // A later row with the same dest id replaces the earlier one.
                allConfig[vo.id] = vo;
            }

        }
    }

    public GoodsComposeBaseNewConfig GetBaseConfig(uint id)
    {
        if (allConfig.ContainsKey(id))
        {
            return allConfig[id];
        }
        // An unknown id is logged as a warning and returns null.
        Debug.LogWarningFormat("【配置问题】没有找到id ：{0}对应的数据, 配置文件[GoodsCompose]", id);
        return null;
    }
}
