using System.Collections.Generic;

/// <summary>The game's key/value settings (CommonConfig: key, value).</summary>
public class CommonConfig : ConfigBase
{
    readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

    public CommonConfig()
    {
        RegisterFile("CommonConfig", Read);
    }

    void Read(string text)
    {
        m_values.Clear();
        foreach (var row in ReadTable(text))
        {
            m_values[row["key"]] = row["value"];
        }
    }

    public string GetString(string key)
    {
        CheckState();
        string value;
        return m_values.TryGetValue(key, out value) ? value : string.Empty;
    }

    public uint GetUInt(string key)
    {
        uint value;
        uint.TryParse(GetString(key), out value);
        return value;
    }

    public float GetNumber(string key)
    {
        float value;
        float.TryParse(GetString(key), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value);
        return value;
    }
}

/// <summary>The game's fixed strings (ConstString: key, value), behind CommonFunction.GetConstString.</summary>
public class ConstStringConfig : ConfigBase
{
    readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

    public ConstStringConfig()
    {
        RegisterFile("ConstString", Read);
    }

    void Read(string text)
    {
        m_values.Clear();
        foreach (var row in ReadTable(text))
        {
            m_values[row["key"]] = row["value"];
        }
    }

    public string GetString(string key)
    {
        CheckState();
        string value;
        return m_values.TryGetValue(key, out value) ? value : key;
    }
}
