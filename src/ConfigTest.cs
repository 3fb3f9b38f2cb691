/*
 * A debug MonoBehaviour that drives ConfigManager from the keyboard. Keys P, C, H and M queue
 * parsing of the NotLazy, PreSceneBegin, InBg and MatchSceneBegin groups. G clears the loader's
 * config cache and unloads unused resources. O writes ConfigManager's memory report to
 * ConfigMemory.txt under persistentDataPath.
 */
using System.IO;
using UnityEngine;

public class ConfigTest : MonoBehaviour
{
    private const float WIN_WIDTH = 200f;
    private const float WIN_HEIGHT = 100f;
    void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so holding a key queues its
        // group once.
        if (Input.GetKeyDown(KeyCode.P))
        {
            Singleton<ConfigManager>.Instance.QueueParseGroupAsync(EnumConfigGroup.NotLazy);
        }
        if (Input.GetKeyDown(KeyCode.C))
        {
            Singleton<ConfigManager>.Instance.QueueParseGroupAsync(EnumConfigGroup.PreSceneBegin);
        }
        if (Input.GetKeyDown(KeyCode.H))
        {
            Singleton<ConfigManager>.Instance.QueueParseGroupAsync(EnumConfigGroup.InBg);
        }
        if (Input.GetKeyDown(KeyCode.M))
        {
            Singleton<ConfigManager>.Instance.QueueParseGroupAsync(EnumConfigGroup.MatchSceneBegin);
        }

        if (Input.GetKeyDown(KeyCode.G))
        {
            Loader.Singleton<Loader.CLoaderHelper>.Instance.ClearConfigCache();
            // Runs after the cache is cleared so assets dropped from it can be released; the
            // returned async operation is not awaited.
            Resources.UnloadUnusedAssets();
        }

        if (Input.GetKeyDown(KeyCode.O))
        {
            // FileMode.Create replaces any earlier report. Closing the writer also closes this
            // stream.
            FileStream fileStream = new FileStream(Application.persistentDataPath + "/ConfigMemory.txt", FileMode.Create);
            StreamWriter sw = new StreamWriter(fileStream);
            Singleton<ConfigManager>.Instance.PrintMemoryUsage(sw);
            sw.Flush();
            fileStream.Flush();
            sw.Close();
        }
    }

    /// <summary>
    /// Unity does not call this by name, so the window appears only if something invokes it. The
    /// button labels map to groups as ParsePre to NotLazy, ParseCommon to PreSceneBegin, ParseHall
    /// to InBg and ParseMatch to MatchSceneBegin.
    /// </summary>
    void OnGUI1()
    {
        // Anchors the 200 by 100 window to the top-right corner of the screen.
        float xPos = Screen.width - WIN_WIDTH;
        float yPos = 0f;
        GUILayout.Window(0, new Rect(xPos, yPos, WIN_WIDTH, WIN_HEIGHT), delegate(int id)
        {
            if (GUILayout.Button("LoadAll"))
            {
            }
            if (GUILayout.Button("ParsePre"))
            {
                Singleton<ConfigManager>.Instance.QueueParseGroupAsync(EnumConfigGroup.NotLazy);
            }
            if (GUILayout.Button("ParseCommon"))
            {
                Singleton<ConfigManager>.Instance.QueueParseGroupAsync(EnumConfigGroup.PreSceneBegin);
            }
            if (GUILayout.Button("ParseHall"))
            {
                Singleton<ConfigManager>.Instance.QueueParseGroupAsync(EnumConfigGroup.InBg);
            }
            if (GUILayout.Button("ParseMatch"))
            {
                Singleton<ConfigManager>.Instance.QueueParseGroupAsync(EnumConfigGroup.MatchSceneBegin);
            }
        }, "TestScene");
    }
}
