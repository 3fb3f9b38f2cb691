/*
 * Gives callers one entry point for loading. Synchronous calls go to CSyncLoader and callback
 * calls go to CAsyncLoader. Paths that CDynamicLoader claims are tried there first. When
 * CCommonPath.IS_DEV is set, Resources is used instead of bundles. The class also keeps two lazily
 * filled caches of TextAssets keyed by lowercased asset name: one for the config folder and one
 * shared by the lua and proto folders. OnUpdate must be called every frame to drive async loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Loader
{
    /// <summary>
    /// 加载辅助类 负责转向内部的同步 或者 异步加载
    /// 该加载类如果直接在内部调用，都是同步加载，异步加载需要特别声明加载的接口
    /// </summary>
    public class CLoaderHelper : Singleton<CLoaderHelper>
    {
        /// <summary>
        /// 同步加载器
        /// </summary>
        private CSyncLoader SyncLoader;

        /// <summary>
        /// 异步加载器
        /// </summary>
        private CAsyncLoader AsyncLoader;

        /// <summary>
        /// 动态加载器
        /// </summary>
        private CDynamicLoader DynamicLoader;

        /// <summary> config文件夹下资源（只有文件） </summary>
        private Dictionary<string, TextAsset> m_ConfigTextAsset = new Dictionary<string, TextAsset>();
        /// <summary>
        /// Folder whose TextAssets fill the config cache. A change takes effect on the next fill,
        /// after ClearConfigCache.
        /// </summary>
        public string ConfigPath = "Config";

        /// <summary> "lua", "proto",文件夹下资源（只有文件） </summary>
        private Dictionary<string, TextAsset> m_LuaAndProtoTextAsset = new Dictionary<string, TextAsset>();
        private readonly string LuaPath = "lua";
        private readonly string ProtoPath = "proto";


        public CLoaderHelper()
        {
            SyncLoader = new CSyncLoader();
            AsyncLoader = new CAsyncLoader();
            // The dynamic loader is the shared singleton, while the sync and async loaders belong
            // to this helper alone.
            DynamicLoader = Singleton<CDynamicLoader>.Instance;
        }

        /// <summary>
        /// 判断这个异步队列是否存在
        /// </summary>
        /// <param name="resPath"></param>
        /// <returns></returns>
        public bool CheckLoadRequestListIsExists(string resPath)
        {
            return AsyncLoader.CheckLoadRequestListIsExists(resPath);
        }

        /// <summary>
        /// 同步加载全部资源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="resPath"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        public T[] LoadAllAssets<T>(string resPath, ResourceTag tag) where T : UnityEngine.Object
        {
            if (CCommonPath.IS_DEV)
            {
                // Dev mode ignores the tag and loads straight from the Resources folder under
                // resPath.
                return Resources.LoadAll<T>(resPath);
            }
            return SyncLoader.LoadAllAssets<T>(resPath, tag);
        }

        /// <summary>
        /// 同步加载单个资源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="resPath"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        public T LoadAsset<T>(string resPath, ResourceTag tag) where T : UnityEngine.Object
        {
            // 判断该资源是否为动态资源
            if (DynamicLoader.IsDynamicRes<T>(resPath))
            {
                return DynamicLoader.SyncGetAsset<T>(resPath);
            }

            if (CCommonPath.IS_DEV)
            {
                UnityEngine.Object tmpConfig = Resources.Load<T>(resPath);
                return tmpConfig == null ? null : (T)tmpConfig;
            }
            return SyncLoader.LoadAsset<T>(resPath, tag);
        }

        /// <summary>
        /// 同步加载资源（注意ab中的名字）
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="resPath">路径</param>
        /// <param name="objName">如果不为null,为EditorResource中的ResRelativePath</param>
        /// <param name="isCacheAb"> 是否缓存当前下载的AssetBundle</param>
        /// <returns></returns>
        public T LoadAsset<T>(string resPath, string objName, ResourceTag tag, bool isCacheAb = false) where T : UnityEngine.Object
        {
            if (string.IsNullOrEmpty(objName))
                return null;
            T[] objs = LoadAssets<T>(resPath, new string[] { objName }, tag, isCacheAb);
            // Anything other than exactly one result gives null. In dev mode a missing asset
            // leaves an empty array, so the result is null.
            if (objs != null && objs.Length == 1)
                return objs[0];
            return null;
        }

        /// <summary>
        /// 获取AB下的所有资源
        /// </summary>
        /// <typeparam name="T">Unity固有类型</typeparam>
        /// <param name="resPath">gogogo/loading</param>
        /// <param name="objNames">loading/load_anigif_j1,loading/load_diban_j1,loading/load_texiao_j</param>
        /// <param name="isCacheAb"> 是否缓存当前下载的AssetBundle</param>
        /// <returns></returns>
        public T[] LoadAssets<T>(string resPath, string[] objNames, ResourceTag tag, bool isCacheAb = false) where T : UnityEngine.Object
        {
            if (objNames == null || objNames.Length == 0)
                return null;
            if (CCommonPath.IS_DEV)
            {
                List<T> objs = new List<T>();
                for (int i = 0, imax = objNames.Length; i < imax; ++i)
                {
                    // Each name is joined under resPath: "gogogo/loading" plus
                    // "loading/load_diban_j1" gives "gogogo/loading/loading/load_diban_j1".
                    string objPath = string.Format("{0}/{1}", resPath, objNames[i]);

                    T tmpConfig = null;
                    if (DynamicLoader.IsDynamicRes<T>(objPath))
                    {
                        tmpConfig = DynamicLoader.SyncGetAsset<T>(objPath);
                    }

                    // A dynamic resource that comes back null falls back to Resources.
                    if (tmpConfig == null)
                    {
                        tmpConfig = Resources.Load<T>(objPath);
                    }

                    if (tmpConfig)
                    {
                        objs.Add(tmpConfig);
                    }
                    else
                    {
                        // Missing names are logged and left out, so the returned array can be
                        // shorter than objNames and its indices need not line up with objNames.
                        Debug.LogErrorFormat("CLoaderHelper::LoadAssets not found res!!! ab path is {0} type is {1}",
                            objPath, typeof(T));
                    }
                }

                return objs.ToArray();
            }

            return SyncLoader.LoadAssets<T>(resPath, objNames, isCacheAb, tag);
        }

        public GameObject LoadGameObject(string resPath, ResourceTag tag)
        {
            GameObject go = LoadAsset<GameObject>(resPath, tag);
            return go;
        }

        /// <summary>
        /// 加载人物身体材质 路径：Object/Player/body/Materials/材质名
        /// </summary>
        /// <param name="materialName"> 材质名</param>
        /// <param name="tag"> 资源标签</param>
        /// <returns></returns>
        public Material LoadPlayerBodyMaterial(string materialName, ResourceTag tag)
        {
            string resPath = string.Format("Object/Player/body/Materials/{0}", materialName);
            return LoadAsset<Material>(resPath, tag);
        }

        /// <summary>
        /// 异步加载全部资源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="resPath"></param>
        /// <param name="tag"></param>
        /// <param name="callback"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public bool LoadAllAssets<T>(string resPath, ResourceTag tag, CAsyncLoadRequest.HandleOnAsyncResLoadAll callback, object context = null) where T : UnityEngine.Object
        {
            if (CCommonPath.IS_DEV)
            {
                UnityEngine.Object[] objs = UnityEngine.Resources.LoadAll<T>(resPath);
                // Dev mode calls the callback synchronously, before returning, with no null check.
                callback(context, objs);
                return true;
            }
            return AsyncLoader.LoadLoadAllAssets<T>(resPath, tag, callback, context);
        }

        /// <summary>
        /// 异步加载单个资源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="resPath"></param>
        /// <param name="tag"></param>
        /// <param name="callback"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public bool LoadAsset<T>(string resPath, ResourceTag tag, CAsyncLoadRequest.HandleOnAsyncResLoad callback, object context = null) where T : UnityEngine.Object
        {
            if (CCommonPath.IS_DEV)
            {
                UnityEngine.Object obj = UnityEngine.Resources.Load<T>(resPath);
                callback(context, obj);
                return true;
            }

            return AsyncLoader.LoadAsset<T>(resPath, tag, callback, context);
        }


        /// <summary>
        /// 异步加载器 刷新
        /// </summary>
        public void OnUpdate()
        {
            // Dev mode never queues async loads, so there is nothing to drive.
            if (CCommonPath.IS_DEV)
            {
                return;
            }

            AsyncLoader.OnUpdate();
        }

        public void OnLevelWasLoaded()
        {
            if (Singleton<CResource>.Instance != null)
            {
            }
        }

        public void OnApplicationQuit()
        {
            if (CCommonPath.IS_DEV)
            {
                return;
            }

            // Discards queued loads and pending request lists. Loads already running still finish
            // but find no callbacks to run.
            AsyncLoader.OnClose();
            if (Singleton<CResource>.Instance != null)
            {
            }
        }



        public void LoadAbConfig()
        {
            if (GlobalConst.isAssetBundle)
            {
                // Config bundles load only once: LoadConfigBundle skips if any config bundle is
                // already held.
                using (var loader = new BundleLoader())
                {
                    loader.LoadConfigBundle();
                }
            }

            // The cached TextAssets are dropped so the next GetConfigByName refills from the
            // current ConfigPath. The AB config group is then reset, loaded and parsed, in that
            // order.
            ClearConfigCache();

            Debug.Log("当前读取配置路径为：" + ConfigPath);
            
            Singleton<ConfigManager>.Instance.ResetState(EnumConfigGroup.AB);
            Singleton<ConfigManager>.Instance.LoadGroup(EnumConfigGroup.AB);
            Singleton<ConfigManager>.Instance.ParseGroupSync(EnumConfigGroup.AB);
        }

        /// <summary>
        /// 读取config文件夹下的配置
        /// </summary>
        /// <param name="name">配置名</param>
        /// <returns></returns>
        /// 
        public TextAsset GetConfigByName(string name, ResourceTag tag = ResourceTag.etConfigRes)
        {
            if (string.IsNullOrEmpty(name)) { return null; }

            // Lookups use only the lowercased file name, so "Config/Item" and "item" both hit key
            // "item". Keys are asset names, which carry no extension, so "item.bytes" misses.
            name = name.ToLower();
            name = Path.GetFileName(name);

            if (m_ConfigTextAsset.Count == 0)
            {
                // The cache fills on first use. If the folder yields nothing, each later call
                // retries the fill and logs an error.
                CacheTextAsset(ConfigPath, ref m_ConfigTextAsset, tag);
            }
            if (m_ConfigTextAsset.Count == 0)
            {
                Debug.LogError("CloaderHelper::GetConfigByName Config is null");
                return null;
            }
            if (!m_ConfigTextAsset.ContainsKey(name))
            {
                Debug.LogErrorFormat("CloaderHelper::GetConfigByName Config name 【{0}】is not find", name);
                return null;
            }
            return m_ConfigTextAsset[name];
        }

        /// <summary> config路径下的ab资源直接丢弃，但读取的原始lua或bytes资源不会主动释放 </summary>
        /// <param name="isUseResourceUnloadAssets">ture 使用Resource.UnloadUnusedAssets(), false 使用CResource.UnAllAssets()</param>
        /// <param name="isAsync"> Resource.UnloadUnusedAssets()使用同步还是异步的方式</param>
        public void ClearConfigCache(bool isUseResourceUnloadAssets = false, bool isAsync = false)
        {
            m_ConfigTextAsset.Clear();
            // Besides clearing the dictionary, this asks CResource to release unused assets,
            // synchronously and without Resources by default.
            Singleton<CResource>.Instance.ReleaseUnusedAssets(isUseResourceUnloadAssets, isAsync);
        }

        /// <summary>
        /// 读取lua,proto文件夹下的lua，proto
        /// </summary>
        /// <param name="name">lua脚本名，lua文件夹下的</param>
        /// <returns></returns>
        /// 
        public TextAsset GetLuaOrProtoByName(string name, ResourceTag tag)
        {
            if (string.IsNullOrEmpty(name)) { return null; }

            name = Path.GetFileName(name.ToLower());

            if (m_LuaAndProtoTextAsset.Count == 0)
            {
                // Lua fills first, and CacheTextAsset skips names already present. A proto file
                // with the same name as a lua file is therefore never returned.
                CacheTextAsset(LuaPath, ref m_LuaAndProtoTextAsset, tag);
                CacheTextAsset(ProtoPath, ref m_LuaAndProtoTextAsset, tag);
            }
            if (m_LuaAndProtoTextAsset.Count == 0)
            {
                Debug.LogError("CloaderHelper::GetLuaOrProtoByName LuaAndProto is null");
                return null;
            }

            if (!m_LuaAndProtoTextAsset.ContainsKey(name))
            {
                Debug.LogErrorFormat("CloaderHelper::GetLuaOrProtoByName LuaAndProto path 【{0}】is not find", name);
                return null;
            }
            return m_LuaAndProtoTextAsset[name];
        }

        /// <summary> lua路径下的ab资源直接丢弃，但读取的原始lua或bytes资源不会主动释放 </summary>
        /// <param name="isUseResourceUnloadAssets">ture 使用Resource.UnloadUnusedAssets(), false 使用CResource.UnAllAssets()</param>
        /// <param name="isAsync"> Resource.UnloadUnusedAssets()使用同步还是异步的方式</param>
        public void ClearLuaAndProtoCache(bool isUseResourceUnloadAssets = false, bool isAsync = false)
        {
            m_LuaAndProtoTextAsset.Clear();
            Singleton<CResource>.Instance.ReleaseUnusedAssets(isUseResourceUnloadAssets, isAsync);
        }

        public void LoadTextureByWWW(string path, MonoBehaviour component, Action<Texture> onFinish)
        {
            string url = string.Format("file:///{0}", path);
            // The coroutine runs on the given component, so it stops if that component's
            // GameObject is destroyed or deactivated.
            component.StartCoroutine(WWWLoadTexture(url, onFinish));
        }

        private IEnumerator WWWLoadTexture(string path, Action<Texture> onFinish)
        {
            WWW www = new WWW(path);
            while (!www.isDone)
                yield return www;
            // onFinish runs only when the download succeeds; otherwise the error is logged and the
            // caller gets no callback.
            if (onFinish != null && www != null && string.IsNullOrEmpty(www.error))
            {
                onFinish(www.texture);
            }
            else
            {
                Debug.LogError("加载截图出错！" + www.error);
            }
            www.Dispose();

        }

        #region 私有方法

        
        private void CacheTextAsset(string path, ref Dictionary<string, TextAsset> dic, ResourceTag tag)
        {
            // Uses the synchronous path: Resources in dev mode, otherwise bundles with the given
            // tag.
            TextAsset[] assets = LoadAllAssets<TextAsset>(path, tag);
            if (assets != null)
            {
                for (int i = 0, imax = assets.Length; i < imax; ++i)
                {
                    TextAsset textAsset = assets[i];
                    // Keys are lowercased asset names. The first asset with a given name is kept,
                    // and later ones are skipped.
                    if (dic.ContainsKey(textAsset.name.ToLower()))
                    {
                        continue;
                    }

                    dic.Add(textAsset.name.ToLower(), textAsset);
                }
            }
            Singleton<CResource>.Instance.UnloadUnusedAssets(path);    // 每次加载完Ab后释放未使用的资源
        }

        #endregion 私有方法
    }

}
