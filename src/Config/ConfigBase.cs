using System;
using System.Collections.Generic;

/// <summary>
/// A config table: the files it reads, each with its parser. A file is parsed again only when the
/// MD5 that the loader returns for it has changed since it was last parsed.
/// </summary>
public abstract class ConfigBase
{
    public interface IConfigLoader
    {
        /// <summary>The file's text and the MD5 of its bytes.</summary>
        KeyValuePair<string, string> LoadText(string file);
        KeyValuePair<byte[], string> LoadBytes(string file);
        void Clear();
    }

    internal class ConfigFile
    {
        public string name;
        public Action<string> parser;
        public string md5;
        public string pendingText;
        public string pendingMd5;
    }

    internal readonly List<ConfigFile> files = new List<ConfigFile>();
    internal ConfigManager manager;
    internal EnumConfigGroup group;

    public bool isParsed { get; internal set; }

    protected void RegisterFile(string name, Action<string> parser)
    {
        files.Add(new ConfigFile { name = name, parser = parser });
    }

    /// <summary>A table read before its group was parsed gets parsed now.</summary>
    protected void CheckState()
    {
        if (!isParsed && manager != null)
        {
            manager.ParseConfig(this);
        }
    }

    /// <summary>The rows of a tab-separated table (CRLF, a title row), each keyed by its titles.</summary>
    protected static List<Dictionary<string, string>> ReadTable(string text)
    {
        var rows = new List<Dictionary<string, string>>();
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        string[] titles = lines[0].Split('\t');
        for (int i = 1; i < lines.Length; i++)
        {
            if (string.IsNullOrEmpty(lines[i]))
            {
                continue;
            }
            string[] cells = lines[i].Split('\t');
            var row = new Dictionary<string, string>();
            for (int j = 0; j < titles.Length && j < cells.Length; j++)
            {
                row[titles[j]] = cells[j];
            }
            rows.Add(row);
        }
        return rows;
    }

    internal void Load(IConfigLoader loader)
    {
        foreach (var f in files)
        {
            var text = loader.LoadText(f.name);
            f.pendingText = text.Key;
            f.pendingMd5 = text.Value;
        }
    }

    internal void Parse(IConfigLoader loader)
    {
        foreach (var f in files)
        {
            if (f.pendingMd5 == null)
            {
                var text = loader.LoadText(f.name);
                f.pendingText = text.Key;
                f.pendingMd5 = text.Value;
            }
            if (f.pendingMd5 != f.md5)
            {
                f.parser(f.pendingText);
                f.md5 = f.pendingMd5;
            }
            f.pendingText = null;
            f.pendingMd5 = null;
        }
        isParsed = true;
    }
}
