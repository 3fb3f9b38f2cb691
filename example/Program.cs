// The start: loads the first scene (the update screen), runs frames until Application.Quit or the
// end of input, and passes typed lines on: click <path>, key <KeyCode>, pause, resume, screen, quit.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using UnityEngine;

public static class Program
{
    /// <summary>A scene is the prefab Scenes/&lt;name&gt;: its instance is the scene's one root object.</summary>
    public static GameObject[] LoadSceneRoots(string name)
    {
        var prefab = Resources.Load<GameObject>("Scenes/" + name);
        if (prefab == null) throw new InvalidOperationException("no scene " + name);
        var root = UnityEngine.Object.Instantiate(prefab);
        root.name = name;
        return new[] { root };
    }

    /// <summary>The active object at path, or the one active object whose path ends with it.</summary>
    public static GameObject Find(string path)
    {
        var all = PlayerLoop.Roots().SelectMany(r => r.GetComponentsInChildren<Transform>()).ToList();
        var exact = all.FirstOrDefault(t => t.Path() == path);
        if (exact != null) return exact.gameObject;
        var ends = all.Where(t => t.Path().EndsWith("/" + path)).ToList();
        return ends.Count == 1 ? ends[0].gameObject : null;
    }

    public static void Screen()
    {
        foreach (var t in PlayerLoop.Roots().SelectMany(r => r.GetComponentsInChildren<Transform>()))
        {
            var label = t.GetComponent<UILabel>();
            var sprite = t.GetComponent<UISprite>();
            var bar = t.GetComponent<UIProgressBar>();
            string what = label != null ? " \"" + label.text + "\"" : sprite != null ? " [" + sprite.spriteName + "]" : bar != null ? " " + bar.value.ToString("0.00") : "";
            Console.WriteLine(t.Path() + what);
        }
    }

    /// <summary>Does what one typed line says; false for a line it does not know.</summary>
    public static bool Run(string line)
    {
        var parts = line.Trim().Split(new[] { ' ' }, 2);
        switch (parts[0])
        {
            case "": return true;
            case "click":
                var go = parts.Length > 1 ? Find(parts[1].Trim()) : null;
                if (go == null) Console.WriteLine("no active object " + (parts.Length > 1 ? parts[1] : ""));
                else if (!UIEventListener.Click(go)) Console.WriteLine("nothing took the click on " + go.transform.Path());
                return true;
            case "key":
                KeyCode key;
                if (parts.Length > 1 && Enum.TryParse(parts[1].Trim(), true, out key)) Input.Press(key);
                else Console.WriteLine("unknown key");
                return true;
            case "pause": PlayerLoop.Pause(true); return true;
            case "resume": PlayerLoop.Pause(false); return true;
            case "screen": Screen(); return true;
            case "quit": Application.Quit(); return true;
            default: Console.WriteLine("unknown line: " + line); return false;
        }
    }

    public static void Main(string[] args)
    {
        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();

        UnityEngine.SceneManagement.SceneManager.sceneProvider = LoadSceneRoots;
        UnityEngine.SceneManagement.SceneManager.LoadScene(args.Length > 0 ? args[0] : "Update");
        while (!Application.isQuitting && !lines.IsCompleted)
        {
            PlayerLoop.Frame();
            string line;
            if (lines.TryTake(out line, 33)) Run(line);
        }
        // As the engine does on quit: threads still downloading do not keep the process up.
        Environment.Exit(0);
    }
}
