/*
 * Reads the RechargeTask table, from XML or from tab-separated text, into FirstRecharge entries
 * keyed by id. It then answers per-id lookups for an atlas pair, an award pack id and the next id.
 * The constructor picks the reader from GlobalConst.IS_READ_TXT_CONFIG. Each reader maps columns
 * onto fields by name: original_price fills amount, current_price fills award_id, ios_pid fills
 * atlas and attachment fills next_id. All three lookups scan every entry and compare each value's
 * id, and they log when nothing is found.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Xml;

public class FirstRecharge
{
    public uint id;
    public uint amount;
    public uint award_id;
    public string atlas;
    public uint next_id;
}

public class FirstRechargeDataConfig : ConfigBase
{
    private string name = "RechargeTask";
    /// <summary>
    /// Both readers use the parsed id as the key, so the key always equals the entry's id.
    /// </summary>
    public Dictionary<uint, FirstRecharge> firstRechargeConfig = new Dictionary<uint, FirstRecharge>();

    public FirstRechargeDataConfig()
    {
        if (!GlobalConst.IS_READ_TXT_CONFIG)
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
        // The XML reader clears the dictionary first, so only the latest text is kept.
        firstRechargeConfig.Clear();
        XmlDocument doc = Utils.LoadXmlConfig("RechargeTask", text);
        XmlNodeList list = doc.SelectSingleNode("Data").ChildNodes;
        foreach (XmlElement element in list)
        {
            // Utils.IsCommented drops the whole element before any of its children are read.
            if (Utils.IsCommented(element))
            {
                continue;//稍微容错
            }
            
            FirstRecharge vo = new FirstRecharge();
            // If the row has no id child, id stays 0 and the row is stored under key 0.
            uint id = 0;
            foreach (XmlElement node in element)
            {
                if(node.Name == "id")
                {
                    uint.TryParse(node.InnerText, out id);
                    vo.id = id;
                }
                else if (node.Name == "original_price")
                {
                    uint.TryParse(node.InnerText, out vo.amount);
                }
                else if (node.Name == "current_price")
                {
                    uint.TryParse(node.InnerText, out vo.award_id);
                }
                else if (node.Name == "ios_pid")
                {
                    vo.atlas = node.InnerText;
                }
                else if (node.Name == "attachment")
                {
                    uint.TryParse(node.InnerText, out vo.next_id);
                }
            }
            firstRechargeConfig.Add(id, vo);
        }
    }


    [LuaInterface.NoToLuaAttribute]
    private void ReadConfig_txt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}读取失败，请检查配置！", name);
            return;
        }
        // Header and row cells are both split with StringSplitOptions.None, so titles[j] lines up
        // with elements[j], including empty cells.
        string[] titles = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, imax = lines.Length; i < imax; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
            {
                continue;//稍微容错
            }
            FirstRecharge vo = new FirstRecharge();
            string[] elements = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool parseLine = true;
            // Bounded by the header and the row, so a short row keeps its defaults.
            for (int j = 0; j < titles.Length && j < elements.Length; ++j)
            {
                string elementName = titles[j];
                string elementValue = elements[j];

                if (Utils.IsCommented(elementName, elementValue))
                {
                    parseLine = false;
                    break;//注释行放弃解析
                }
                
                if (elementName == "id")
                {
                    uint.TryParse(elementValue, out vo.id);

                }
                else if(elementName == "original_price")
                {
                    uint.TryParse(elementValue, out vo.amount);
                }
                else if(elementName == "current_price")
                {
                    uint.TryParse(elementValue, out vo.award_id);
                }
                else if (elementName == "ios_pid")
                {
                    vo.atlas = elementValue; 
                }
                else if(elementName == "attachment")
                {
                    uint.TryParse(elementValue, out vo.next_id);
                   
                }
            }
            
            // For duplicate ids the first row kept wins, and later rows with the same id are
            // silently skipped.
            if (parseLine && !firstRechargeConfig.ContainsKey(vo.id))
            {
                firstRechargeConfig.Add(vo.id, vo);
            }
        }
    }

    public string[] GetRechargeAtlas(uint id)
    {
        foreach (var item in firstRechargeConfig)
        {
            if (item.Value.id == id)
            {   
                string temp = item.Value.atlas;
                // Only atlas values containing '@' count as found: "a@b" returns {"a","b"}. A
                // missing value or one without '@' falls through to the null return.
                if(temp != null && temp.Contains("@"))
                {
                   string[] res = temp.Split('@');
                    return res;
                }
            }
        }
        Debug.LogFormat("没有找到对应id：{0}的图集路径！请检查配置文件！配置count:{1}", id, firstRechargeConfig.Count);
        return null;
    }

    /// <summary>
    /// Returns award_id, which comes from the current_price column. When nothing matches it returns
    /// 0, so the caller cannot tell this apart from a row configured with 0.
    /// </summary>
    public uint GetAwardPackId(uint id)
    {
        uint temp = 0;
        foreach (var item in firstRechargeConfig)
        {
            if (item.Value.id == id)
            {
                 temp = item.Value.award_id;
                return temp;
            }
        }
        Debug.LogFormat("没有找到对应奖励包：{0}的packId！请检查配置文件！", id);
        return temp;
    }

    /// <summary>
    /// As with GetAwardPackId, a missing id and a configured next_id of 0 both return 0.
    /// </summary>
    public uint GetNextId(uint id)
    {
        uint temp = 0;
        foreach (var item in firstRechargeConfig)
        {
            if (item.Value.id == id)
            {
                temp = item.Value.next_id;
                return temp;
            }
        }
        Debug.LogFormat("没有找到对应下一档id：{0}的next_id！请检查配置文件！", id);
        return temp;
    }
}
