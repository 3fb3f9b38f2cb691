/*
 * Loads two tab-separated tables for the server-wide first card flip into two lists: box rows and
 * effect-level rows. Both are then served to Lua through two static lookups. The constructor
 * registers each reader with ConfigBase under its file key. Each reader takes the first line as
 * column titles and maps each later row's cells, by title, into a new entry. Both lookups reach
 * the lists through GameSystem.Instance.FirstBoxWinConfig, so they see whatever that instance has
 * loaded, and they convert matches with LuaTool.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// 首次翻牌子的配置（10%,20%,30%,40%,50% 以及每次10%的概率）
/// </summary>
public class FirstBoxWinConfig : ConfigBase
{
    //全服首次翻牌子的配置（10%,20%,30%,40%,50% 以及每次10%的概率）
    private List<FirstWinBoxData> FirstBoxWinDataConfig = new List<FirstWinBoxData>();
    //全服首次翻牌子获得道具的特效出现概率
    private List<FirstWinEffectLevelInfo> FirstWinEffectLevelConfig = new List<FirstWinEffectLevelInfo>();


    public FirstBoxWinConfig()
    {
        // Each file key is tied to its own reader, so each table fills only its own list.
        RegisterFile("FirstBoxWin", ReadFirstBoxWinTxt);
        RegisterFile("EffectLevel", ReadFirstWinEffectTxt);
        
    }
    [LuaInterface.NoToLuaAttribute]
    private void ReadFirstWinEffectTxt(string text)
    {
        // Rows are split only on CRLF. Text with bare LF line ends arrives as a single line and
        // fails the length check, the same way a header-only file does.
        string[] lines = text.Split(new string[] { "\r\n"}, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", "EffectLevel");
            return;
        }
        // Header and data cells are split alike, so titles[j] lines up with elements[j]; fields
        // past the last title are ignored.
        string[] titles = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, imax = lines.Length; i < imax; ++i)
        {
            // A trailing CRLF leaves an empty last element, which this skips.
            if (string.IsNullOrEmpty(lines[i]))
            {
                continue;//稍微容错
            }
            string[] elements = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool parseLine = true;
            FirstWinEffectLevelInfo info = new FirstWinEffectLevelInfo();
            // The loop stops at the shorter of the row and the header, so cells missing from a
            // short row keep their default of 0.
            for (int j = 0, jmax = elements.Length; j < jmax && j < titles.Length; ++j)
            {
                uint tmp = 0;
                string elementName = titles[j];
                string elementValue = elements[j];

                // Once Utils.IsCommented flags a cell, the whole row is dropped, including any
                // fields already read from it.
                if (Utils.IsCommented(elementName, elementValue))
                {
                    parseLine = false;
                    break;//注释行放弃解析
                }

                if (elementName == "goodsid")
                {
                    // The assignment sits behind TryParse, so an unparsable cell leaves the field
                    // at 0.
                    if (uint.TryParse(elementValue, out tmp))
                        info.id = tmp;
                }
                else if (elementName == "countrange")
                {
                    if (!string.IsNullOrEmpty(elementValue))
                    {
                        // A cell such as "3&10" gives min 3 and max 10, and an empty cell leaves
                        // both at 0.
                        string[] strs = elementValue.Split('&');
                        if (uint.TryParse(strs[0], out tmp))
                            info.min = tmp;
                        if (uint.TryParse(strs[1], out tmp))
                            info.max = tmp;
                    }
                }
                else if (elementName == "effectLevel" && uint.TryParse(elementValue, out tmp))
                {
                    info.level = tmp;
                }
            }//end for
            if (parseLine)
            {
                // Rows are appended in file order, and the effect lookup depends on that order.
                FirstWinEffectLevelConfig.Add(info);

            }
        }//end for
        Debug.Log(" FirstWinEffectLevel 配置读取完成");
    }
    [LuaInterface.NoToLuaAttribute]
    private void ReadFirstBoxWinTxt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", "FirstBoxWin");
            return;
        }
        string[] titles = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, imax = lines.Length; i < imax; ++i)
        {
            // Skips blank lines, such as the one produced by a trailing CRLF.
            if (string.IsNullOrEmpty(lines[i]))
            {
                continue;//稍微容错
            }
            string[] elements = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool parseLine = true;
            FirstWinBoxData data = new FirstWinBoxData();
            for (int j = 0, jmax = elements.Length; j < jmax && j < titles.Length; ++j)
            {
                uint tmp = 0;
                string elementName = titles[j];
                string elementValue = elements[j];

                if (Utils.IsCommented(elementName, elementValue))
                {
                    parseLine = false;
                    break;//注释行放弃解析
                }

                if (elementName == "id")
                {
                    if (uint.TryParse(elementValue, out tmp))
                        data.id = tmp;
                }
                else if (elementName == "win_count")
                {
                    if (uint.TryParse(elementValue, out tmp))
                        data.win_count = tmp;
                }
                else if (elementName == "is_full")
                {
                    if (uint.TryParse(elementValue, out tmp))
                        data.is_full = tmp;
                }
                else if (elementName == "award_pack_id")
                {
                    if (uint.TryParse(elementValue, out tmp))
                        data.award_pack_id = tmp;
                }
                else if (elementName == "preview_goods_id")
                {
                    if (uint.TryParse(elementValue, out tmp))
                        data.preview_goods_id = tmp;
                }
                else if (elementName == "preview_text" && !string.IsNullOrEmpty(elementValue))
                {
                    data.preview_text = elementValue;
                }
            }//end for
            if (parseLine)
            {
                FirstBoxWinDataConfig.Add(data);

            }
        }//end for
        Debug.Log(" FirstBoxWin 配置读取完成");

    }

    //根据win_count 获取全服首次翻牌子的配置（10%,20%,30%,40%,50% 以及每次10%的概率）
    [LuaInterface.NoToLuaAttribute]
    public static LuaInterface.LuaTable GetFirstBoxWinDataConfig(uint win_count)
    {
        // Although the method is static, it reads the list loaded into the GameSystem instance.
        List<FirstWinBoxData> temp = GameSystem.Instance.FirstBoxWinConfig.FirstBoxWinDataConfig;
        LuaInterface.LuaTable table = LuaTool.CreateLuaTable();
        // Lua arrays start at 1, so i counts from 1 and advances once per match. For example,
        // three rows with win_count 2 fill table[1] to table[3] in file order. With no match the
        // table comes back empty, not null.
        int i = 1; 
        for (int j = 0; j < temp.Count; j++)
        {
            if (temp[j].win_count == win_count)
            {
                table[i++] = LuaTool.GetLuaTable<FirstWinBoxData>(temp[j]);
            }
        }
        return table;
    }

    //根据goodid 和num 获取全服首次翻牌子特效播放的级别
    [LuaInterface.NoToLuaAttribute]
    public static LuaInterface.LuaTable GetFirstWinEffectConfig(uint goodsid, uint num)
    {
        List<FirstWinEffectLevelInfo> temp = GameSystem.Instance.FirstBoxWinConfig.FirstWinEffectLevelConfig;
        LuaInterface.LuaTable table = LuaTool.CreateLuaTable();
        for (int j = 0; j < temp.Count; j++)
        {
            FirstWinEffectLevelInfo data = temp[j];
            // Both bounds are inclusive, and the first row in file order wins. With num 5, rows
            // "1&5" and "5&9" both match, so the earlier row is returned.
            if (data.id == goodsid && num >= data.min && num <= data.max)
            {
                return LuaTool.GetLuaTable<FirstWinEffectLevelInfo>(data);
            }
        }
        // When no row matches, the error is logged and null is returned, which Lua code receives
        // as nil.
        Debug.LogError("no config info with this id!!");
        return null;
    }
}
