/*
 * Loads assets from asset bundles in the persistent data folder, guided by a text map that lists
 * each bundle's assets and the bundles it depends on. At init the map is parsed into a lookup from
 * lower-case short resource name to bundle name. SyncGetAsset resolves a name through that lookup
 * and serves it from an object cache. On a cache miss it reuses or opens the bundle, first loads
 * its dependency bundles (caching all of their assets), then loads and caches the requested
 * object. OnUpdate unloads directly requested bundles that have been idle longer than
 * ReleaseInterval, keeping their loaded objects. A scene load empties the object cache and calls
 * Resources.UnloadUnusedAssets.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Loader
{
    /// <summary>
    /// One bundle's entry from the map file: its name, the asset paths it contains as written in
    /// the file, and the names of the bundles it depends on.
    /// </summary>
    public class DynamicBundleItem
    {
        public string bundleName;
        public List<string> allAssets = new List<string>();
        public List<string> allDep = new List<string>();
    }

    /// <summary>
    /// Built through Singleton, so the map is read and the scene hook registered the first time
    /// Instance is read.
    /// </summary>
    public class CDynamicLoader : Singleton<CDynamicLoader>
    {
        /// <summary>
        /// Cached loaded object with the time it was last requested; because it is a struct, an
        /// update must be written back into the dictionary to stick.
        /// </summary>
        struct BundleAsset
        {
            public float touchTime;
            public UnityEngine.Object asset;
        }

        /// <summary>
        /// Cached bundle handle; isDependency marks bundles opened only to serve another bundle,
        /// and timed release skips those.
        /// </summary>
        struct BundleAccessInfo
        {
            public float touchTime;
            public AssetBundle bundle;
            public bool isDependency;
        }

        /// <summary>
        /// Scratch copy that FixUnloadBundle reuses while it unloads expired bundles.
        /// </summary>
        BundleAccessInfo bundleInfo;

        // 未使用资源清理经验时间
        public float ReleaseInterval = 15f;

        //资源同bundle映射关系
        Dictionary<string, string> dynamicAssetMap = new Dictionary<string, string>();
        //bundle包含的子资源
        Dictionary<string, DynamicBundleItem> allBundleInfoMap = new Dictionary<string, DynamicBundleItem>();

        /// <summary>
        /// Distinct extensions of the mapped assets, with the leading dot that Path.GetExtension
        /// returns; rebuilt on each parse.
        /// </summary>
        List<string> allPossibleExtension = new List<string>();

        /// <summary>
        /// SyncGetAsset stores objects under the lower-case short name from the map, while
        /// dependency loading stores them under the full asset path as listed.
        /// </summary>
        Dictionary<string, BundleAsset> cachedAssetDic = new Dictionary<string, BundleAsset>();
        /// <summary>
        /// Keyed by bundle name exactly as written in the map.
        /// </summary>
        Dictionary<string, BundleAccessInfo> cachedBundleDic = new Dictionary<string, BundleAccessInfo>();

        /// <summary>
        /// Reused buffer of expired bundle names; it is filled and emptied within one
        /// FixUnloadBundle call.
        /// </summary>
        List<string> needUnloadAssetBundle = new List<string>();

        public CDynamicLoader()
        {
            Init();
        }


        public void Init()
        {
            // Removing the handler before adding it keeps a single subscription even if Init runs
            // more than once.
            MonoSingleton<SceneManager>.Instance.OnSceneLoad -= OnLeaveScene;
            MonoSingleton<SceneManager>.Instance.OnSceneLoad += OnLeaveScene;
            // When the map file does not exist nothing is parsed, so the maps keep their current
            // contents (empty on first run) and lookups find nothing.
            GetBundleMap();
        }

        private void GetBundleMap()
        {
            var bundleMapPath = string.Format("{0}/{1}/{2}", Application.persistentDataPath, CCommonPath.AB_MANIFEST_NAME, "bundlemap.map.txt");
            if (File.Exists(bundleMapPath))
            {
                using (StreamReader reader = new StreamReader(bundleMapPath))
                {
                    var alltext = reader.ReadToEnd();
                    ParseBundleMap(alltext);
                }
            }
        }

        /// <summary>
        /// Expects, after splitting on newline, a "BundleCount:N" line and then, for each bundle,
        /// its name, an "Asset:n" line followed by n entry lines, and a "Dep:m" line followed by m
        /// entry lines; the first character of every entry line is dropped. All maps are cleared
        /// first, so a parse replaces the earlier data.
        /// </summary>
        private void ParseBundleMap(string text)
        {
            allBundleInfoMap.Clear();
            dynamicAssetMap.Clear();
            allPossibleExtension.Clear();
            HashSet<string> allExtensionSet = new HashSet<string>();
            var allline = text.Split('\n');
            int idx = 0;
            int bundleCount = 0;
            int assetCount = 0;
            int depCount = 0;
            string line = allline[idx++];
            bundleCount = int.Parse(line.Replace("BundleCount:", string.Empty));

            for (int i = 0; i < bundleCount; ++i)
            {
                DynamicBundleItem bundleItem = new DynamicBundleItem();
                bundleItem.bundleName = allline[idx++];

                line = allline[idx++];
                assetCount = int.Parse(line.Replace("Asset:", string.Empty));
                for (int j = 0; j < assetCount; ++j)
                {
                    line = allline[idx++];
                    line = line.Substring(1);
                    bundleItem.allAssets.Add(line);
                    // Example: "assets/resources/ui/icon.png" is mapped as "ui/icon", which is the
                    // path below the resources folder with the extension cut off.
                    var mapName = line.Replace("assets/resources/", string.Empty);
                    mapName = mapName.Substring(0, mapName.LastIndexOf('.'));
                    // When two bundles list the same short name, the first one keeps the mapping,
                    // and an extension is recorded only for mappings that are added.
                    if (!dynamicAssetMap.ContainsKey(mapName))
                    {
                        dynamicAssetMap.Add(mapName, bundleItem.bundleName);
                        allExtensionSet.Add(Path.GetExtension(line));
                    }
                }

                line = allline[idx++];
                depCount = int.Parse(line.Replace("Dep:", string.Empty));
                for (int j = 0; j < depCount; ++j)
                {
                    line = allline[idx++];
                    line = line.Substring(1);
                    bundleItem.allDep.Add(line);
                }

                // Dictionary.Add throws if a bundle name appears twice.
                allBundleInfoMap.Add(bundleItem.bundleName, bundleItem);
            }

            foreach (var extension in allExtensionSet)
            {
                if (!allPossibleExtension.Contains(extension))
                {
                    allPossibleExtension.Add(extension);
                }
            }
        }

        /// <summary>
        /// Returns true when the name maps to a bundle and that bundle's file currently exists in
        /// the persistent folder; T plays no part in the check.
        /// </summary>
        public bool IsDynamicRes<T>(string name) where T : UnityEngine.Object
        {
            var bName = string.Empty;
            // Because the name is lower-cased here, only map keys written in lower case can match.
            name = name.ToLower();
            dynamicAssetMap.TryGetValue(name, out bName);
            if (string.IsNullOrEmpty(bName))
            {
                return false;
            }

            //bundle不在持久化目录则不是动态资源
            var persistbundlePath = string.Format("{0}/{1}/{2}", Application.persistentDataPath, CCommonPath.AB_MANIFEST_NAME, bName);
            if (!File.Exists(persistbundlePath))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the cached object first, otherwise loads it from a cached or newly opened
        /// bundle; an unknown name or a failed bundle load gives null.
        /// </summary>
        public T SyncGetAsset<T>(string name) where T : UnityEngine.Object
        {
            var bName = string.Empty;
            name = name.ToLower();
            dynamicAssetMap.TryGetValue(name, out bName);
            if (string.IsNullOrEmpty(bName))
            {
                return default(T);
            }

            BundleAsset asset;
            // A cache hit returns without touching the bundle, so it does not delay that bundle's
            // timed release.
            if (cachedAssetDic.ContainsKey(name))
            {
                asset = cachedAssetDic[name];
                asset.touchTime = Time.realtimeSinceStartup;
                // The write-back is required because the value read above is a struct copy.
                cachedAssetDic[name] = asset;
                return asset.asset as T;
            }

            AssetBundle assetBundle = null;
            if (cachedBundleDic.ContainsKey(bName))
            {
                var access = cachedBundleDic[bName];
                assetBundle = access.bundle;
                access.touchTime = Time.realtimeSinceStartup;
                // Same write-back as for assets; without it the bundle would expire while still in
                // use.
                cachedBundleDic[bName] = access;
                // Dependencies are checked on every reuse, so any that failed to load earlier are
                // tried again.
                EnsureBundleDepency(bName);
            }
            else
            {
                var path = string.Format("{0}/{1}/{2}", Application.persistentDataPath, CCommonPath.AB_MANIFEST_NAME, bName);
                // A null result from a missing or unreadable file skips caching; dependencies are
                // still loaded below and the method returns null.
                assetBundle = AssetBundle.LoadFromFile(path);

                if (assetBundle != null && !cachedBundleDic.ContainsKey(bName))
                {
                    BundleAccessInfo access;
                    access = new BundleAccessInfo();
                    access.touchTime = Time.realtimeSinceStartup;
                    access.bundle = assetBundle;
                    // Bundles requested directly are eligible for timed unload.
                    access.isDependency = false;
                    cachedBundleDic.Add(bName, access);
                }
                EnsureBundleDepency(bName);
            }

            if (assetBundle != null)
            {
                // The bundle is queried by the part after the last slash, e.g. "ui/icon" becomes
                // "icon".
                var assetName = name.Substring(name.LastIndexOf('/') + 1);
                var unityAsset = assetBundle.LoadAsset(assetName, typeof(T));

                CacheAsset(name, unityAsset);

                return unityAsset as T;
            }

            return default(T);
        }

        /// <summary>
        /// Adds an entry only when the name is new; an existing entry keeps its object and touch
        /// time.
        /// </summary>
        private void CacheAsset(string name, UnityEngine.Object obj)
        {
            if (cachedAssetDic.ContainsKey(name))
            {
                return;
            }

            BundleAsset asset = new BundleAsset();
            asset.touchTime = Time.realtimeSinceStartup;
            asset.asset = obj;
            cachedAssetDic.Add(name, asset);
        }

        /// <summary>
        /// Loads each direct dependency listed in the map that is not yet cached and marks it as a
        /// dependency so timed release keeps it. All of its listed assets are then loaded into the
        /// object cache. A dependency whose file fails to load is skipped and tried again on the
        /// next call.
        /// </summary>
        private void EnsureBundleDepency(string bName)
        {
            if (allBundleInfoMap.ContainsKey(bName))
            {
                DynamicBundleItem bundleItem = allBundleInfoMap[bName];
                var path = string.Empty;
                string depName = string.Empty;
                for (int i = 0; i < bundleItem.allDep.Count; ++i)
                {
                    depName = bundleItem.allDep[i];
                    if (!cachedBundleDic.ContainsKey(depName))
                    {
                        BundleAccessInfo access = new BundleAccessInfo();
                        path = string.Format("{0}/{1}/{2}", Application.persistentDataPath, CCommonPath.AB_MANIFEST_NAME, depName);
                        access.bundle = AssetBundle.LoadFromFile(path);
                        if (access.bundle == null)
                        {
                            continue;
                        }
                        access.touchTime = Time.realtimeSinceStartup;
                        access.isDependency = true;
                        cachedBundleDic.Add(depName, access);

                        // Only this dependency's own assets are loaded; its own dependencies are
                        // not followed here.
                        var depInfo = allBundleInfoMap[depName];
                        for (int j = 0; j < depInfo.allAssets.Count; ++j)
                        {
                            UnityEngine.Object asset = access.bundle.LoadAsset(depInfo.allAssets[j]);
                            CacheAsset(depInfo.allAssets[j], asset);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Timed release happens only as often as this method is called.
        /// </summary>
        public void OnUpdate()
        {
            FixUnloadBundle();
        }

        /// <summary>
        /// Hooked to the scene-load event in Init.
        /// </summary>
        public void OnLeaveScene()
        {
            ClearCache();
        }

        /// <summary>
        /// Keys are copied first because entries can't be removed from a dictionary while it is
        /// being enumerated. Bundles stay cached; only the object cache is emptied before
        /// Resources.UnloadUnusedAssets frees objects that nothing else references.
        /// </summary>
        private void ClearCache()
        {
            List<string> removeList = new List<string>();
            foreach(var pair in cachedAssetDic)
            {
                removeList.Add(pair.Key);
            }
            for(int i = 0; i < removeList.Count; ++i)
            {
                var asset = cachedAssetDic[removeList[i]];
                asset.asset = null;
                cachedAssetDic.Remove(removeList[i]);
            }

            Resources.UnloadUnusedAssets();
        }

        /// <summary>
        /// Example: with ReleaseInterval 15, a bundle last touched at 100 s is unloaded on the
        /// first call after 115 s. Dependency bundles never expire here.
        /// </summary>
        private void FixUnloadBundle()
        {
            foreach (var pair in cachedBundleDic)
            {
                var access = pair.Value;
                if (!access.isDependency)
                {
                    if (Time.realtimeSinceStartup - pair.Value.touchTime > ReleaseInterval)
                    {
                        needUnloadAssetBundle.Add(pair.Key);
                    }
                }
            }


            // Removal runs after the scan because the dictionary can't change during foreach.
            for (int i = 0; i < needUnloadAssetBundle.Count; ++i)
            {
                bundleInfo = cachedBundleDic[needUnloadAssetBundle[i]];
                // Unload(false) frees the bundle but keeps objects already loaded from it, so
                // cached assets remain usable.
                bundleInfo.bundle.Unload(false);
                bundleInfo.bundle = null;
                cachedBundleDic.Remove(needUnloadAssetBundle[i]);
            }

            needUnloadAssetBundle.Clear();
        }

    }
}
