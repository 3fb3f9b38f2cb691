using Loader;

namespace ResourceManagement
{
    /// <summary>The game's resource loads, through CLoaderHelper (Resources in dev mode, else bundles).</summary>
    public class ResourceLoadManager
    {
        /// <summary>Loads the asset at path; isSync is true for a load that finishes before it returns, the only kind here.</summary>
        public UnityEngine.Object GetResources(string path, bool isSync, ResourceTag tag)
        {
            return CLoaderHelper.Instance.LoadAsset<UnityEngine.Object>(path, tag);
        }
    }
}
