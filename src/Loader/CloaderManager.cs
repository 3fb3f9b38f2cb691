/*
 * Scene-persistent component that reads the AssetBundleManifest in Awake and publishes itself as
 * Instance for the loaders' dependency lookups; it forwards updates and quit to CLoaderHelper.
 */
using UnityEngine;

namespace Loader
{
    public class CloaderManager : MonoBehaviour
    {
        public static CloaderManager Instance;
        [HideInInspector]
        public AssetBundleManifest Manifes;

        void Awake()
        {
            AssetBundle ab = AssetBundle.LoadFromFile(CCommonPath.AB_MANIFEST_PATH);
            Manifes = ab.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
            // Unload(false) releases the manifest bundle but keeps the manifest object usable.
            ab.Unload(false);
            Instance = this;
            DontDestroyOnLoad(gameObject);
        }

        void Start()
        {
            
        }

        void Update()
        {
            Singleton<CLoaderHelper>.Instance.OnUpdate();
        }

        void OnApplicationQuit()
        {
            Singleton<CLoaderHelper>.Instance.OnApplicationQuit();
        }
    }
}
