using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public enum EnumConfigGroup
{
    NotLazy,
    PreSceneBegin,
    InBg,
    MatchSceneBegin,
    Share,
    AB,
}

/// <summary>
/// Holds every table by type and by load group. The customizer registers the tables, runs the
/// async parsing on its coroutines and is told when parsing is complete.
/// </summary>
public class ConfigManager
{
    public interface ICustomizer
    {
        void RegisterConfigs(ConfigManager mgr);
        void StartCoroutine(IEnumerator routine);
        void OnComplete();
    }

    ICustomizer m_customizer;
    ConfigBase.IConfigLoader m_loader;
    readonly Dictionary<Type, ConfigBase> m_configs = new Dictionary<Type, ConfigBase>();
    readonly List<ConfigBase> m_order = new List<ConfigBase>();
    readonly Queue<EnumConfigGroup> m_asyncQueue = new Queue<EnumConfigGroup>();
    bool m_asyncRunning;

    public void Init(ICustomizer customizer, ConfigBase.IConfigLoader loader)
    {
        m_customizer = customizer;
        m_loader = loader;
        customizer.RegisterConfigs(this);
    }

    public void RegisterConfig<T>(EnumConfigGroup group) where T : ConfigBase, new()
    {
        if (m_configs.ContainsKey(typeof(T)))
        {
            return;
        }
        var config = new T { manager = this, group = group };
        m_configs[typeof(T)] = config;
        m_order.Add(config);
    }

    public T GetConfig<T>() where T : ConfigBase
    {
        ConfigBase config;
        m_configs.TryGetValue(typeof(T), out config);
        return (T)config;
    }

    IEnumerable<ConfigBase> Group(EnumConfigGroup group)
    {
        return m_order.FindAll(c => c.group == group);
    }

    /// <summary>Marks the group's tables unparsed; a file whose MD5 is unchanged is not parsed again.</summary>
    public void ResetState(EnumConfigGroup group)
    {
        foreach (var c in Group(group))
        {
            c.isParsed = false;
        }
    }

    /// <summary>Reads the group's files and their MD5s, to be parsed later.</summary>
    public void LoadGroup(EnumConfigGroup group)
    {
        foreach (var c in Group(group))
        {
            c.Load(m_loader);
        }
    }

    internal void ParseConfig(ConfigBase config)
    {
        config.Parse(m_loader);
    }

    public void ParseGroupSync(EnumConfigGroup group)
    {
        foreach (var c in Group(group))
        {
            if (!c.isParsed)
            {
                c.Parse(m_loader);
            }
        }
        m_customizer.OnComplete();
    }

    /// <summary>Queues the group; its tables are parsed one a frame on the customizer's coroutines.</summary>
    public void QueueParseGroupAsync(EnumConfigGroup group)
    {
        m_asyncQueue.Enqueue(group);
        if (!m_asyncRunning)
        {
            m_asyncRunning = true;
            m_customizer.StartCoroutine(ParseQueue());
        }
    }

    IEnumerator ParseQueue()
    {
        while (m_asyncQueue.Count > 0)
        {
            var group = m_asyncQueue.Dequeue();
            foreach (var c in Group(group))
            {
                if (!c.isParsed)
                {
                    c.Parse(m_loader);
                    yield return null;
                }
            }
        }
        m_asyncRunning = false;
        m_customizer.OnComplete();
    }

    /// <summary>Writes each table with its group, state and the files it holds.</summary>
    public void PrintMemoryUsage(TextWriter writer)
    {
        foreach (var c in m_order)
        {
            writer.WriteLine("{0}\t{1}\t{2}\t{3}", c.GetType().Name, c.group, c.isParsed ? "parsed" : "not parsed",
                string.Join(",", c.files.ConvertAll(f => f.name + ":" + (f.md5 ?? "-")).ToArray()));
        }
    }
}

/// <summary>Runs the config manager's coroutines.</summary>
public class EngineFramework : MonoSingleton<EngineFramework>
{
}
