/*
 * Gives typed reads over key/value tables. KeyValueConfig registers its single file with the
 * config base, and its parser fills a dictionary from the key and value columns. Each read calls
 * CheckState first, so a table asked for before its group was parsed gets parsed on demand.
 * CommonConfig and ConstStringConfig differ only in what a missing key yields.
 */
using System.Collections.Generic;

/// <summary>A key/value table (title row: key, value).</summary>
public abstract class KeyValueConfig : ConfigBase
{
    readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

    protected KeyValueConfig(string file)
    {
        RegisterFile(file, Read);
    }

    void Read(string text)
    {
        m_values.Clear();
        foreach (var row in ReadTable(text))
        {
            // A later row with the same key overwrites an earlier one.
            m_values[row["key"]] = row["value"];
        }
    }

    protected bool TryGet(string key, out string value)
    {
        CheckState();
        return m_values.TryGetValue(key, out value);
    }
}

/// <summary>The game's settings (CommonConfig).</summary>
public class CommonConfig : KeyValueConfig
{
    public CommonConfig() : base("CommonConfig")
    {
    }

    public string GetString(string key)
    {
        string value;
        return TryGet(key, out value) ? value : string.Empty;
    }

    public uint GetUInt(string key)
    {
        uint value;
        // A missing key gives the empty string, which fails to parse. A failed TryParse leaves
        // value at 0, and so does text such as "-1" or "abc".
        uint.TryParse(GetString(key), out value);
        return value;
    }

    public float GetNumber(string key)
    {
        float value;
        // Invariant culture makes "1.5" read the same under every locale. Unparsable text gives 0.
        float.TryParse(GetString(key), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value);
        return value;
    }
}

/// <summary>The game's fixed strings (ConstString), behind CommonFunction.GetConstString; a missing key reads as itself.</summary>
public class ConstStringConfig : KeyValueConfig
{
    public ConstStringConfig() : base("ConstString")
    {
    }

    public string GetString(string key)
    {
        string value;
        return TryGet(key, out value) ? value : key;
    }
}
