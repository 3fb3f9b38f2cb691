using System;
using UnityEngine;

/// <summary>The game's scene changes: OnSceneLoad is raised before the engine loads the new scene.</summary>
public class SceneManager : MonoSingleton<SceneManager>
{
    public Action OnSceneLoad;

    public static void LoadScene(string name)
    {
        if (Instance.OnSceneLoad != null)
        {
            Instance.OnSceneLoad();
        }
        UnityEngine.SceneManagement.SceneManager.LoadScene(name);
    }
}
