using System.Collections.Generic;
using System.IO;
using System.Xml;
using Loader;
using UnityEngine;

public static class CommonFunction
{
    /// <summary>The folder, inside an update package, that holds code that needs a restart.</summary>
    public const string DLLDirPath = "dll/";

    static Dictionary<string, string> s_language;

    /// <summary>A text of the language table (Resources/Language/Language: key, value); the key when there is none.</summary>
    public static string GetLanguageTextString(string key)
    {
        if (s_language == null)
        {
            s_language = new Dictionary<string, string>();
            var asset = Resources.Load<TextAsset>("Language/Language");
            foreach (var line in asset.text.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] cells = line.Split('\t');
                if (cells.Length >= 2)
                {
                    s_language[cells[0]] = cells[1];
                }
            }
        }
        string text;
        return s_language.TryGetValue(key, out text) ? text : key;
    }

    public static string GetConstString(string key)
    {
        return Singleton<ConfigManager>.Instance.GetConfig<ConstStringConfig>().GetString(key);
    }

    /// <summary>Writes the resource version where CheckAppResVersion reads it.</summary>
    public static void SaveResVersion()
    {
        string dir = string.Format("{0}/{1}", Application.persistentDataPath, GlobalConst.GamePlatPath);
        Directory.CreateDirectory(dir);
        File.WriteAllText(string.Format("{0}/{1}", dir, GlobalConst.ResVersionFileName), GlobalConst.ResVersion.ToString());
    }

    public static void OpenURL(string url)
    {
        Application.OpenURL(url);
    }

    public static void ShowPopupMsg(string message)
    {
        ShowPopupMsg(message, null, null);
    }

    /// <summary>Shows the message popup under parent (the UI root when null); its button closes it and calls onClose.</summary>
    public static void ShowPopupMsg(string message, Transform parent, UIEventListener.VoidDelegate onClose)
    {
        GameObject popup = UIManager.Instance.CreateUI("Prefab/GUI/PopupMsg", parent);
        popup.transform.Find("Window/Message").GetComponent<UILabel>().text = message;
        UIEventListener.Get(popup.transform.Find("Window/ButtonOK").gameObject).onClick = delegate (GameObject go)
        {
            Object.Destroy(popup);
            if (onClose != null)
            {
                onClose(go);
            }
        };
    }

    /// <summary>Leaves the game: the plat connection closes and the game goes back to the login state.</summary>
    public static void Logout()
    {
        if (GameSystem.Instance != null)
        {
            GameSystem.Instance.mNetworkManager.m_platConn.Close();
        }
        GameSystemSateManager.ChangeState(GameSystemSateManager.GameSystemSate.GAME_STATE_LOGIN);
    }

    public static XmlDocument LoadXmlConfig(string name, string text)
    {
        return Utils.LoadXmlConfig(name, text);
    }

    public static GameObject InstantiateObject(string path, Transform parent)
    {
        GameObject prefab = CLoaderHelper.Instance.LoadGameObject(path, ResourceTag.PARTICLE);
        return Object.Instantiate(prefab, parent);
    }

    /// <summary>Draws every renderer under go at the sorting order.</summary>
    public static void SetEffectSortOrder(GameObject go, int order)
    {
        foreach (var renderer in go.GetComponentsInChildren<Renderer>(true))
        {
            renderer.sortingOrder = order;
        }
    }
}

public static class Utils
{
    /// <summary>A row is commented out by a "switch" cell holding "#".</summary>
    public static bool IsCommented(string name, string value)
    {
        return name == "switch" && value == "#";
    }

    public static bool IsCommented(XmlElement element)
    {
        XmlNode node = element.SelectSingleNode("switch");
        return node != null && IsCommented(node.Name, node.InnerText);
    }

    public static XmlDocument LoadXmlConfig(string name, string text)
    {
        var doc = new XmlDocument();
        try
        {
            doc.LoadXml(text);
        }
        catch (XmlException e)
        {
            Debug.LogErrorFormat("config {0} is not valid XML: {1}", name, e.Message);
        }
        return doc;
    }
}

public static class GameUtils
{
    /// <summary>The first object named name under parent, at any depth.</summary>
    public static Transform FindChildRecursive(Transform parent, string name)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform child = parent.GetChild(i);
            if (child.name == name)
            {
                return child;
            }
            Transform found = FindChildRecursive(child, name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
}
