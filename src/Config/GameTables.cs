/*
 * Turns tab-separated tables into lookups keyed by id. Each class registers one file, and its Read
 * clears and refills a dictionary from the ReadTable rows. Each getter runs CheckState first, so
 * an unparsed table is parsed on demand. An unknown id gives 0 or null rather than throwing.
 * FashionShopConfig exposes its dictionary directly with no CheckState, so the dictionary holds
 * rows only after Parse has run on that table.
 */
using System.Collections.Generic;
using fogs.proto.config;

/// <summary>Recharge price and coupons by product id (VipPrivilege: product_id, recharge, coupons).</summary>
public class VipPrivilegeConfig : ConfigBase
{
    /// <summary>
    /// Key is the recharge amount and Value the coupons, both parsed from the row.
    /// </summary>
    readonly Dictionary<string, KeyValuePair<int, int>> m_products = new Dictionary<string, KeyValuePair<int, int>>();

    public VipPrivilegeConfig()
    {
        RegisterFile("VipPrivilege", Read);
    }

    void Read(string text)
    {
        m_products.Clear();
        foreach (var row in ReadTable(text))
        {
            // int.Parse throws on a cell that is not a whole number. One bad row then ends the
            // read, with the rows before it already stored.
            m_products[row["product_id"]] = new KeyValuePair<int, int>(int.Parse(row["recharge"]), int.Parse(row["coupons"]));
        }
    }

    public int GetRecharge(string productId)
    {
        CheckState();
        KeyValuePair<int, int> product;
        return m_products.TryGetValue(productId, out product) ? product.Key : 0;
    }

    public int GetCoupons(string productId)
    {
        CheckState();
        KeyValuePair<int, int> product;
        return m_products.TryGetValue(productId, out product) ? product.Value : 0;
    }
}

/// <summary>The goods (Goods: id, name).</summary>
public class GoodsConfig : ConfigBase
{
    readonly Dictionary<uint, GoodsAttrConfig> m_goods = new Dictionary<uint, GoodsAttrConfig>();

    public GoodsConfig()
    {
        RegisterFile("Goods", Read);
    }

    void Read(string text)
    {
        m_goods.Clear();
        foreach (var row in ReadTable(text))
        {
            // uint.Parse throws on a negative or non-numeric id. A duplicate id keeps the last
            // row.
            var goods = new GoodsAttrConfig { id = uint.Parse(row["id"]), name = row["name"] };
            m_goods[goods.id] = goods;
        }
    }

    public GoodsAttrConfig GetgoodsAttrConfig(uint id)
    {
        CheckState();
        GoodsAttrConfig goods;
        return m_goods.TryGetValue(id, out goods) ? goods : null;
    }
}

public class FashionExclusive
{
    public uint id;
    /// <summary>Animation event name to its effect entries ("flag#effect" or "flag#bindPoint#effect").</summary>
    public Dictionary<string, List<string>> display_action_effectDic = new Dictionary<string, List<string>>();
}

/// <summary>
/// Costume effects by pet id (FashionExclusive: id, display_action_effect, the cell as
/// "event:entry,entry&amp;event:entry").
/// </summary>
public class FashionExclusiveConfig : ConfigBase
{
    readonly Dictionary<uint, FashionExclusive> m_items = new Dictionary<uint, FashionExclusive>();

    public FashionExclusiveConfig()
    {
        RegisterFile("FashionExclusive", Read);
    }

    void Read(string text)
    {
        m_items.Clear();
        foreach (var row in ReadTable(text))
        {
            var item = new FashionExclusive { id = uint.Parse(row["id"]) };
            // The cell "attack:1#fx_a,1#hand#fx_b&idle:0#fx_c" yields attack mapped to [1#fx_a,
            // 1#hand#fx_b] and idle mapped to [0#fx_c]. A piece without exactly one colon is
            // skipped, and an empty cell is one such piece.
            foreach (var eventCell in row["display_action_effect"].Split('&'))
            {
                string[] parts = eventCell.Split(':');
                if (parts.Length == 2)
                {
                    item.display_action_effectDic[parts[0]] = new List<string>(parts[1].Split(','));
                }
            }
            m_items[item.id] = item;
        }
    }

    public FashionExclusive GetFashionExclusiveCfg(uint id)
    {
        CheckState();
        FashionExclusive item;
        return m_items.TryGetValue(id, out item) ? item : null;
    }
}

public class FashionShopConfigItem
{
    public uint _fashionID;
    public uint _gender;
    public bool _dressOn;
    public bool _inDate;

    public uint getGender() { return _gender; }
    public bool isDressOn() { return _dressOn; }
    public bool isInDate() { return _inDate; }
}

/// <summary>The fashion shop's items (FashionShop: id, gender, dress_on, in_date).</summary>
public class FashionShopConfig : ConfigBase
{
    public readonly Dictionary<uint, FashionShopConfigItem> items = new Dictionary<uint, FashionShopConfigItem>();

    public FashionShopConfig()
    {
        RegisterFile("FashionShop", Read);
    }

    void Read(string text)
    {
        items.Clear();
        foreach (var row in ReadTable(text))
        {
            // Only the exact text "1" reads as true, so "true" or "2" reads as false.
            var item = new FashionShopConfigItem
            {
                _fashionID = uint.Parse(row["id"]),
                _gender = uint.Parse(row["gender"]),
                _dressOn = row["dress_on"] == "1",
                _inDate = row["in_date"] == "1",
            };
            items[item._fashionID] = item;
        }
    }
}

