/*
 * Loads bundles and assets synchronously by resource path, checking CResource first and storing
 * what it loads there. LoadBundle reuses a cached bundle or opens the file, then opens every
 * manifest dependency not yet in CResource and caches it with all of its assets under the caller's
 * tag. The isAcInDependencies flag tells callers whether the bundle came from the cache. Only
 * bundles opened by the call are unloaded after use, and their objects are kept unless nothing was
 * loaded.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Loader
{
    public class CSyncLoader
    {
        /// <summary>
        /// 加载ab中的所有对象
        /// </summary>
        /// <param name="resPath">资源路径、相对于ab文件夹的根节点 可以不带ab后缀</param>
        public T[] LoadAllAssets<T>(string resPath,ResourceTag tag) where T : Object
        {
            // A cached array skips both the bundle load and the dependency load.
            Object[] allobjs = Singleton<CResource>.Instance.GetAllAsset(resPath);
            if(allobjs != null)
            {
                return allobjs as T[];
            }

            bool isAcInDependencies;
            AssetBundle ab = LoadBundle(resPath,out isAcInDependencies, tag);
            if (ab != null)
            {
                allobjs = ab.LoadAllAssets<T>();
                if (allobjs != null)
                {
                    Singleton<CResource>.Instance.Add(resPath, allobjs,tag);
                }
                
                // Only a bundle opened by this call is unloaded; Unload(true) is used only when
                // allobjs is null, otherwise the loaded objects outlive the bundle.
                if(!isAcInDependencies)
                {
                    ab.Unload(allobjs == null);
                }
                return allobjs as T[];
            }
            Debug.LogErrorFormat("CSyncLoader::LoadAllAssets not found ab!!! ab path is {0} type is {1}", resPath, typeof(T));
            return null;
        }

        /// <summary>
        /// Wraps LoadAssets for one name and returns null, with an error logged, unless exactly one
        /// object was found.
        /// </summary>
        public T LoadAsset<T>(string resPath, string objName, bool isCacheAb, ResourceTag tag) where T : Object
        {
            if (string.IsNullOrEmpty(objName))
            {
                return null;
            }
            T[] objs = LoadAssets<T>(resPath, new string[]{ objName}, isCacheAb, tag);
            if (objs != null && objs.Length == 1)
            {
                return objs[0];
            }
            
            Debug.LogErrorFormat("CSyncLoader::LoadAsset not found res!!! ab path is {0}  resName is {1} type is {2}", resPath, objName, typeof(T));
            return null;
        }

        public T[] LoadAssets<T>(string resPath, string[] objNames,bool isCacheAb,ResourceTag tag) where T : Object
        {
            if (objNames == null || objNames.Length == 0)
            {
                return null;
            }
            AssetBundle ab = Singleton<CResource>.Instance.GetAssetBundle(resPath);
            // A cached bundle counts as held elsewhere, so it is never unloaded below.
            bool isAcInDependencies = ab ? true : false;
            if (ab == null)
            {
                ab = LoadBundle(resPath,out isAcInDependencies, tag);
            }

            if (ab == null)
            {
                Debug.LogErrorFormat("CSyncLoader::LoadAssets not found ab!!! ab path is {0} type is {1}", resPath, typeof(T));
                return null;
            }
            List<T> lstRet = new List<T>();
            // Names that are not found are logged and skipped, so the result can be shorter than
            // objNames and its positions need not match them.
            for (int i = 0, imax = objNames.Length; i < imax; i++)
            {
                T t = ab.LoadAsset<T>(objNames[i]);
                if (t)
                {
                    lstRet.Add(t);
                }
                else
                {
                    Debug.LogErrorFormat("CSyncLoader::LoadAssets not found res!!! ab path is {0}  resName is {1} type is {2}", resPath, objNames[i], typeof(T));
                }
            }

            // With isCacheAb the bundle stays in CResource for later calls. Otherwise a bundle
            // loaded here (not one already cached) is unloaded, and its objects are kept unless
            // none were found.
            if (isCacheAb)
            {
                Singleton<CResource>.Instance.Add(resPath, ab,tag);
            }
            else if(!isAcInDependencies)
            {
                ab.Unload((lstRet.Count == 0));
            }
            return lstRet.ToArray();
        }

        /// <summary>
        /// 加载ab中的单个对象
        /// </summary>
        /// <param name="resPath">资源路径、相对于ab文件夹的根节点 可以不带ab后缀</param>
        public T LoadAsset<T>(string resPath,ResourceTag tag) where T : Object
        {
            // A cached object comes back through a direct cast to T.
            Object obj = Singleton<CResource>.Instance.GetAsset(resPath);
            if (obj != null)
            {
                return (T)obj;
            }

            bool isAcInDependencies;
            AssetBundle ab = LoadBundle(resPath,out isAcInDependencies,tag);
            if (ab != null)
            {
                // The asset name is derived from the path by CCommonPath.GetResName.
                string resName = CCommonPath.GetResName(resPath);
                obj = ab.LoadAsset(resName, typeof(T));
                if (obj != null)
                {
                    Singleton<CResource>.Instance.Add(resPath, obj, tag);
                }

                if (!isAcInDependencies)
                {
                    // Unload(true) is used only when nothing was loaded; a found object outlives
                    // its bundle.
                    ab.Unload(!obj);
                }
                return (T)obj;
            }
            Debug.LogErrorFormat("CSyncLoader::LoadAssets not found ab!!! ab path is {0} type is {1}", resPath, typeof(T));
            return null;
        }

        /// <summary>
        /// Dependencies come from the CloaderManager manifest, so that Awake must have run first.
        /// Dependency loading only happens when the main bundle is available. Each dependency
        /// without a cache entry is opened, and all of its assets are cached under the caller's
        /// tag. Dependencies that have no resource path or fail to open are skipped.
        /// </summary>
        private AssetBundle LoadBundle(string resPath,out bool isAcInDependencies,ResourceTag tag)
        {
            string resFullPath = CCommonPath.GetResFullPath(resPath);
            AssetBundle ab = Singleton<CResource>.Instance.GetAssetBundle(resPath);
            // True means the bundle came from CResource, and callers then leave it loaded.
            isAcInDependencies = ab ? true : false;
            if (ab == null)
            {
                ab = AssetBundle.LoadFromFile(resFullPath);
            }
            if (ab != null)
            {
                string[] dependencies = CloaderManager.Instance.Manifes.GetAllDependencies(CCommonPath.GetAbName(resPath));
                for (int i=0,imax = dependencies.Length; i<imax ; i++)
                {
                    string dependencyFullPath = CCommonPath.GetAbFullPath(dependencies[i]);
                    string dependencyResPath = CCommonPath.GetResPathFromAbPath(dependencies[i]);
                    if (!string.IsNullOrEmpty(dependencyResPath))
                    {
                        if (Singleton<CResource>.Instance.CheckBundleIsExists(dependencyResPath) == false)
                        {
                            var dependencyAb = AssetBundle.LoadFromFile(dependencyFullPath);
                            if (dependencyAb == null)
                            {
                                continue;
                            }
                            var dependencyAbObjs = dependencyAb.LoadAllAssets();
                            Singleton<CResource>.Instance.Add(dependencyResPath, dependencyAbObjs, dependencyAb, tag);
                        }
                    }
                }
            }

            return ab;
        }
    }
}
