/*
 * Reads the FriendInviteAwards table, from XML or tab-separated text, into FriendInviteConfig
 * entries keyed by id. It serves them either by id or as one list. The constructor picks the
 * reader from GlobalConst.IS_READ_TXT_CONFIG. Both readers drop a row whose switch cell is "#".
 * Apart from id, columns are matched with Contains on the title, so the order of the checks
 * decides which field a column fills. Comma-separated cells become uint lists, and pieces that
 * fail to parse are left out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Xml;

public class FriendInviteConfig
{
    public uint id;
    public uint invite_role_count;
    public string des;
    public uint invite_awards_state;// 0 不可领取 1 可领取
    /// <summary>
    /// Filled from comma-separated cells. The count list is filled separately from the type list,
    /// in its own cell order.
    /// </summary>
    public List<uint> invite_awards_type = new List<uint>();
    public List<uint> invite_awards_count = new List<uint>();
}

public class FriendInviteAwardsDataConfig : ConfigBase
{
    private string name = "FriendInviteAwards";
    /// <summary>
    /// Both readers assign through the indexer, so a later row with the same id replaces the
    /// earlier one.
    /// </summary>
    public Dictionary<uint, FriendInviteConfig> awardPackConfig = new Dictionary<uint, FriendInviteConfig>();

    public FriendInviteAwardsDataConfig()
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
        awardPackConfig.Clear();
        XmlDocument doc = CommonFunction.LoadXmlConfig("AwardPack", text);
        XmlNodeList list = doc.SelectSingleNode("Data").ChildNodes;
        foreach (XmlElement element in list)
        {
            // In XML, a row is skipped when its switch child holds "#".
            if (element.SelectSingleNode("switch") != null && element.SelectSingleNode("switch").InnerText == "#")
            {
                continue;
            }
            FriendInviteConfig vo = new FriendInviteConfig();
            foreach (XmlElement node in element)
            {
                // Empty child elements are skipped, so their fields keep their defaults: 0, null
                // or an empty list.
                if (node.InnerText == string.Empty)
                {
                    continue;
                }
                if (node.Name == "id")
                {
                    uint id = 0;
                    uint.TryParse(node.InnerText, out id);
                    vo.id = id;
                }
                else if (node.Name.Contains("invite_award_type"))
                {
                    string[] get_award_ids = node.InnerText.Split(',');
                    foreach (var item in get_award_ids)
                    {
                        uint temp = 0;
                        if (uint.TryParse(item, out temp))
                        {
                            vo.invite_awards_type.Add(temp);
                        }
                    }
                }
                else if (node.Name.Contains("invite_count"))
                {
                    uint tmp = 0;
                    uint.TryParse(node.InnerText, out tmp);
                    vo.invite_role_count = tmp;
                }
                else if (node.Name.Contains("invite_awards"))
                {
                    string[] ids = node.InnerText.Split(',');
                    foreach (var item in ids)
                    {
                        uint temp = 0;
                        if (uint.TryParse(item, out temp))
                        {
                            vo.invite_awards_count.Add(temp);
                        }
                    }
                }
                else if(node.Name.Contains("describe"))
                {
                    vo.des = node.InnerText;
                }
            }
            awardPackConfig[vo.id] = vo;
        }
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
        // The header is split with RemoveEmptyEntries while rows keep empty cells, so cell j is
        // paired with the j-th non-empty title.
        string[] titles = lines[0].Split(new string[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 1, imax = lines.Length; i < imax; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
            {
                continue;//稍微容错
            }
            string[] elements = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool parseLine = true;
            FriendInviteConfig vo = new FriendInviteConfig();
            for (int j = 0, jmax = elements.Length; j < jmax; ++j)
            {
                string elementName = titles[j];
                string elementValue = elements[j];
                uint tmp = 0;

                // The switch column controls whether the row is used; this reader does not call
                // Utils.IsCommented.
                if (elementName == "switch" && elementValue == "#")
                {
                    parseLine = false;
                    break;//switch功能关闭放弃解析
                }

                if (elementName == "id")
                {
                    if (uint.TryParse(elementValue, out tmp))
                        vo.id = tmp;
                }
                else if(elementName.Contains("invite_awards_type"))
                {
                    // "1,2,x" gives [1, 2], because pieces that fail TryParse are dropped rather
                    // than stored as 0.
                    string[] get_award_ids = elementValue.Split(',');
                    foreach(var item in get_award_ids)
                    {
                        uint temp = 0;
                        if(uint.TryParse(item, out temp))
                        {
                            vo.invite_awards_type.Add(temp);
                        }
                    }
                }
                else if (elementName.Contains("invite_count"))
                {
                    if (uint.TryParse(elementValue, out tmp))
                        vo.invite_role_count = tmp;
                }
                else if(elementName.Contains("invite_awards") )
                {
                    string[] ids = elementValue.Split(',');
                    foreach(var item in ids)
                    {
                        uint temp = 0;
                        if(uint.TryParse(item, out temp))
                        {
                            vo.invite_awards_count.Add(temp);
                        }
                    }
                }
                else if (elementName.Contains("describe"))
                {
                    vo.des = elementValue;
                }
            }
            if (parseLine)
            {
                awardPackConfig[vo.id] = vo;
            }
        }
    }

    public FriendInviteConfig GetFriendInviteAwardByID(uint award_id)
    {
        // Calls CheckState before the dictionary is read.
        CheckState();

        if (awardPackConfig.ContainsKey(award_id))
        {
            return awardPackConfig[award_id];
        }

        // For an unknown id the error is logged and null is returned.
        Debug.LogErrorFormat("没有找到award_id :{0}对应的数据, from 配置文件[FriendInviteAwards]", award_id);
        return null;
    }
   
    public List<FriendInviteConfig> GetConfig()
    {
        CheckState();
        // Builds a fresh list each call, in dictionary enumeration order, so callers can change
        // the list without touching the stored dictionary.
        List<FriendInviteConfig> tempList = new List<FriendInviteConfig>();
        foreach(var cfg in awardPackConfig.Values)
        {
            tempList.Add(cfg);
        }
        // An empty result is logged as an error but still returned as an empty list, not null.
        if(tempList.Count ==0)
        {
            Debug.LogError("获取到的tempList中没有元素, from 配置文件[FriendInviteAwards]");
        }
        return tempList;
    }

}
