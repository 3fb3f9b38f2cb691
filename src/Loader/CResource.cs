/*
 * Keeps a case-insensitive cache, keyed by resource path, of loaded bundles, single assets and
 * asset arrays, each entry carrying a ResourceTag. The Add overloads merge into an existing entry,
 * so one path can hold a bundle together with its assets. The getters return whatever is present
 * and drop entries that are null or, for bundles, hold nothing usable. Unloading a path first
 * clears its cached manifest dependencies that no other cached entry needs, then the path itself,
 * and it is skipped while CLoaderHelper has a pending request for that path. Tag-based unloading
 * gathers the matching paths and can finish with Resources.UnloadUnusedAssets, run directly or as
 * a coroutine on CloaderManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Loader
{
    public class CResource : Singleton<CResource> 
    {
        /// <summary>
        /// One cache entry: a bundle, a single asset, an asset array, or any mix of these once Add
        /// merges into it, plus the tag used for tag-based unloading. Each constructor fills one
        /// slot and the tag.
        /// </summary>
        public class CAssetCache
        {
            private Object m_Asset;
            private Object[] m_AllAssets;
            private AssetBundle m_Ab;
            private ResourceTag m_Tag;

            public CAssetCache(Object value,ResourceTag _tag)
            {
                m_Asset = value;
                m_Tag = _tag;
            }

            public CAssetCache(Object[] value, ResourceTag _tag)
            {
                m_AllAssets = value;
                m_Tag = _tag;
            }

            public CAssetCache(AssetBundle ab, ResourceTag _tag)
            {
                m_Ab = ab;
                m_Tag = _tag;
            }


            public AssetBundle Ab
            {
                get { return m_Ab; }
                set { m_Ab = value; }
            }
            public Object Asset
            {
                get { return m_Asset; }
                set { m_Asset = value; }
            }

            public Object[] AllAssets
            {
                get { return m_AllAssets; }
                set { m_AllAssets = value; }
            }

            public ResourceTag Tag
            {
                get { return m_Tag; }
                set { m_Tag = value; }
            }
        }

        /// <summary>
        /// OrdinalIgnoreCase makes "UI/Main" and "ui/main" the same key.
        /// </summary>
        private Dictionary<string, CAssetCache> m_CacheList = new Dictionary<string, CAssetCache>(System.StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Exposes the live dictionary itself, so changes made through it change the cache.
        /// </summary>
        public Dictionary<string, CAssetCache> CacheList
        {
            get { return m_CacheList; }
        }

        /// <summary>
        /// Null bundles are ignored. An existing entry gets the bundle set and keeps its original
        /// tag; the tag argument applies only when a new entry is created.
        /// </summary>
        public void Add(string resPath, AssetBundle ab, ResourceTag tag)
        {
            if (ab == null)
            {
                return;
            }

            CAssetCache cache = GetAssetCache(resPath);
            if (cache == null)
            {
                cache = new CAssetCache(ab, tag);
            }
            else
            {
                cache.Ab = ab;
            }
            
            m_CacheList[resPath] = cache;
        }

        /// <summary>
        /// Same merge rule as the bundle overload: a null value is ignored, and an existing entry
        /// keeps its tag.
        /// </summary>
        public void Add(string resPath, Object value, ResourceTag tag)
        {
            if (value == null)
            {
                return;
            }
            CAssetCache cache = GetAssetCache(resPath);
            if (cache == null)
            {
                cache = new CAssetCache(value, tag);
            }
            else
            {
                cache.Asset = value;
            }
            m_CacheList[resPath] = cache;
        }

        /// <summary>
        /// Same merge rule again, here for the asset array.
        /// </summary>
        public void Add(string resPath, Object[] values, ResourceTag tag)
        {
            if (values == null)
            {
                return;
            }

            CAssetCache cache = GetAssetCache(resPath);
            if (cache == null)
            {
                cache = new CAssetCache(values, tag);
            }
            else
            {
                cache.AllAssets = values;
            }

            m_CacheList[resPath] = cache;
        }

        /// <summary>
        /// Used for dependency bundles, storing the bundle and all of its assets together;
        /// AllAssets is replaced even on an existing entry and even with null.
        /// </summary>
        public void Add(string resPath, Object[] values, AssetBundle ab, ResourceTag tag)
        {
            if (ab == null)
            {
                return;
            }

            CAssetCache cache = GetAssetCache(resPath);
            if (cache == null)
            {
                cache = new CAssetCache(ab, tag);
            }
            else
            {
                cache.Ab = ab;
            }
            cache.AllAssets = values;
            m_CacheList[resPath] = cache;
        }

        /// <summary>
        /// An entry found without an asset array gives null and stays cached for what else it holds.
        /// </summary>
        public Object[] GetAllAsset(string resPath)
        {
            if (m_CacheList.ContainsKey(resPath))
            {
                CAssetCache cache = m_CacheList[resPath];
                if (cache != null && cache.AllAssets != null)
                {
                    return cache.AllAssets;
                }
                else if (cache == null)
                {
                    m_CacheList.Remove(resPath);
                }
            }
            return null;
        }

        /// <summary>
        /// The single Asset is preferred. A missing or destroyed one tests false, so the array is
        /// searched for the name that CCommonPath.GetResName derives from the path, and the first
        /// match wins. An entry with no match stays cached and the method returns null.
        /// </summary>
        public Object GetAsset(string resPath)
        {
            if (m_CacheList.ContainsKey(resPath))
            {
                CAssetCache cache = m_CacheList[resPath];
                if (cache != null)
                {
                    Object ret = null;
                    if (cache.Asset)
                    {
                        ret = cache.Asset;
                    }
                    else if (cache.AllAssets != null)
                    {
                        string resName = CCommonPath.GetResName(resPath);
                        for (int i = 0, imax = cache.AllAssets.Length; i < imax; i++)
                        {
                            // The name is compared with ==, so case must match exactly, unlike the
                            // dictionary key.
                            if (cache.AllAssets[i].name == resName)
                            {
                                ret = cache.AllAssets[i];
                                break;
                            }
                        }
                    }
                    return ret;
                }
                else
                {
                    m_CacheList.Remove(resPath);
                }
            }
            return null;
        }

        public AssetBundle GetAssetBundle(string resPath)
        {
            if (m_CacheList.ContainsKey(resPath))
            {
                CAssetCache cache = m_CacheList[resPath];
                // A bundle that has already been unloaded reads as false here, so its stale entry
                // is dropped unless it still holds assets.
                if (cache != null && cache.Ab)
                {
                    return cache.Ab;
                }
                else if (cache == null || (cache.Asset == null && cache.AllAssets == null))
                {
                    m_CacheList.Remove(resPath);
                }
            }
            return null;
        }

        /// <summary>
        /// 获取ab缓存
        /// </summary>
        /// <param name="resPath"></param>
        public CAssetCache GetAssetCache(string resPath)
        {
            // Does no cleanup: a null entry comes back as null and stays in the dictionary.
            if (m_CacheList.ContainsKey(resPath))
            {
                return m_CacheList[resPath];
            }
            return null;
        }

        /// <summary>
        /// 判断ab是否存在
        /// </summary>
        /// <param name="resPath"></param>
        /// <returns></returns>
        public bool CheckBundleIsExists(string resPath)
        {
            // Returns true for any entry at the path, even one without a bundle, so LoadBundle
            // will not reopen a dependency that is cached only as assets.
            CAssetCache findcacheitem;
            if (m_CacheList.TryGetValue(resPath, out findcacheitem))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        private void Clear(string resPath)
        {
            // Unloads the bundle while keeping objects loaded from it, destroys the single Asset,
            // drops the array reference without destroying its objects, then removes the entry.
            CAssetCache cache = GetAssetCache(resPath);

            if (cache == null)
            {
                return;
            }

            if (cache.Ab)
            {
                cache.Ab.Unload(false);
            }
            DestoryObj(cache.Asset);
            cache.AllAssets = null;
            m_CacheList.Remove(resPath);
        }

        /// <summary>
        /// In the editor, DestroyImmediate with allowDestroyingAssets set to true removes the
        /// object at once; in a player, Destroy defers removal to the end of the frame.
        /// </summary>
        private void DestoryObj(Object obj)
        {
            if(obj == null)
            {
                return;
            }
            if (Application.isEditor)
            {
                Object.DestroyImmediate(obj, true);
            }
            else
            {
                Object.Destroy(obj);
            }
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        /// <param name="resPath">字符数组，每一个元素相当于一个Bundle名称，可以是带后缀的，也可是不带后缀的</param>
        public void UnloadUnusedAssets(string[] resPath)
        {
            // Paths are handled in order, so a path whose entry was already cleared as another
            // path's dependency is skipped.
            if (resPath == null || resPath.Length == 0)
            {
                return;
            }
            for (int i = 0, imax = resPath.Length; i < imax; i++)
            {
                UnloadUnusedAssets(resPath[i]);
            }
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        /// <param name="resPath">一个Bundle名称，可以是带后缀的，也可是不带后缀的</param>
        public void UnloadUnusedAssets(string resPath)
        {
            if (string.IsNullOrEmpty(resPath))
            {
                return;
            }
            CAssetCache cache = GetAssetCache(resPath);
            if (cache == null)
            {
                return;
            }
            // A path with a pending load request in CLoaderHelper is left alone, and so are its
            // dependencies.
            if (Singleton<CLoaderHelper>.Instance.CheckLoadRequestListIsExists(resPath))
            {
                return;
            }

            // Cached dependencies from the manifest are cleared before the bundle itself.
            // Dependencies that are not cached, or that another cached entry still depends on,
            // are skipped.
            string[] dependencies = CloaderManager.Instance.Manifes.GetAllDependencies(CCommonPath.GetAbName(resPath));
            for(int j = 0, jmax = dependencies.Length; j < jmax; j++)
            {
                // Manifest bundle names are turned back into resource paths so their cache entries
                // can be found.
                string itemPath = CCommonPath.GetResPathFromAbPath(dependencies[j]);
                var caitem = GetAssetCache(itemPath);
                if(caitem == null || IsDependencyOfOther(dependencies[j], resPath))
                {
                    continue;
                }

                Clear(itemPath);
            }
            // The bundle itself is cleared whether or not any of its dependencies were.
            Clear(resPath);
        }

        /// <summary>
        /// Whether a cached entry other than resPath lists the bundle abName among its dependencies.
        /// </summary>
        private bool IsDependencyOfOther(string abName, string resPath)
        {
            foreach (string key in m_CacheList.Keys)
            {
                if (!string.Equals(key, resPath, System.StringComparison.OrdinalIgnoreCase)
                    && System.Array.IndexOf(CloaderManager.Instance.Manifes.GetAllDependencies(CCommonPath.GetAbName(key)), abName) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 清除某类型下的Bundle缓存
        /// </summary>
        /// <param name="tag">Bundle标签</param>
        /// <param name="isUnloadResources">是否调用Resources的UnloadUnusedAssets</param>
        /// <param name="isAsync">是否异步</param>
        public void UnloadUnusedAssets(ResourceTag tag, bool isUnloadResources = false, bool isAsync = false)
        {
            if(m_CacheList.Count == 0)
            {
                return;
            }

            // Paths are gathered first because clearing removes dictionary entries, which can't
            // happen during enumeration.
            List<string> removelist = new List<string>();
            foreach (KeyValuePair<string, CAssetCache> item in m_CacheList)
            {
                if(item.Value != null && item.Value.Tag == tag)
                {
                    removelist.Add(item.Key);
                }
            }
            UnloadUnusedAssets(removelist.ToArray());
            // Runs even when no entry matched the tag.
            ReleaseUnusedAssets(isUnloadResources, isAsync);
        }

        /// <summary>
        /// 清除某类型下的Bundle缓存
        /// </summary>
        /// <param name="tags">Bundle标签</param>
        /// <param name="isUnloadResources">是否调用Resources的UnloadUnusedAssets</param>
        /// <param name="isAsync">是否异步</param>
        public void UnloadUnusedAssets(List<ResourceTag> tags, bool isUnloadResources = false, bool isAsync = false)
        {
            // A null or empty tag list returns before any unloading or Resources call.
            if (m_CacheList.Count == 0 || tags == null || tags.Count == 0)
            {
                return;
            }

            List<string> removelist = new List<string>();
            foreach (KeyValuePair<string, CAssetCache> item in m_CacheList)
            {
                if (item.Value != null && tags.Contains(item.Value.Tag))
                {
                    removelist.Add(item.Key);
                }
            }
            UnloadUnusedAssets(removelist.ToArray());
            ReleaseUnusedAssets(isUnloadResources, isAsync);
        }

        /// <summary>
        /// 调用Resources的UnloadUnusedAssets
        /// </summary>
        /// <param name="isUnloadResources">是否调用Resources的UnloadUnusedAssets</param>
        /// <param name="isAsync">是否异步</param>
        public void ReleaseUnusedAssets(bool isUnloadResources = false, bool isAsync = false)
        {
            // With isUnloadResources false nothing happens; with isAsync the coroutine overload
            // runs without a callback.
            if (isUnloadResources)
            {
                if (isAsync)
                {
                    UnloadUnusedAssets();
                }
                else
                {
                    Resources.UnloadUnusedAssets();
                }
            }
        }

        /// <summary>
        /// Runs Resources.UnloadUnusedAssets as a coroutine on CloaderManager; when no live manager
        /// exists nothing runs and Callback is never invoked.
        /// </summary>
        public void UnloadUnusedAssets(System.Action Callback = null)
        {
            if (CloaderManager.Instance)
            {
                CloaderManager.Instance.StartCoroutine(OnAsyncUnloadUnusedAssets(Callback));
            }
        }

        private IEnumerator OnAsyncUnloadUnusedAssets(System.Action Callback = null)
        {
            Debug.Log("Start unload unused assets...");
            var ao = Resources.UnloadUnusedAssets();
            // Checked once per frame until the operation finishes, and Callback runs only after
            // that.
            while (!ao.isDone)
            {
                yield return null;
            }
            Debug.Log("done unload unused assets");
            if (Callback != null)
            {
                Callback();
            }
        }
    }
}
