using UnityEngine;

/// <summary>
/// The global name of Loader.Singleton: the same class, so Singleton&lt;T&gt;.Instance and
/// Loader.Singleton&lt;T&gt;.Instance are one instance.
/// </summary>
public class Singleton<T> : Loader.Singleton<T> where T : class, new()
{
}

/// <summary>
/// One T on its own object, created on first use and kept across scenes.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject(typeof(T).Name);
                Object.DontDestroyOnLoad(go);
                _instance = go.AddComponent<T>();
            }
            return _instance;
        }
    }
}
