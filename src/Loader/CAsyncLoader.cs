/*
 * Queues asynchronous AssetBundle loads and merges requests for the same resource path. A request
 * whose asset is already in CResource is answered at once. Otherwise the request joins that path's
 * request list, and only the first request for a path enqueues a load. OnUpdate, called each
 * frame, starts at most one queued load per call as a coroutine on CloaderManager, while fewer
 * loads than the concurrency limit are running. Each coroutine downloads the bundle through WWW,
 * loads its manifest dependencies synchronously, extracts and caches the asset, then hands the
 * result to the waiting callbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Loader
{
    public class CAsyncLoader
    {
        /// <summary>
        /// 扩展读取请求队列（当文件被加载后 请求队列将作为回调函数被调用, 加载完成后该队列将从列表中移除）
        /// </summary>
        private readonly Dictionary<string, List<CAsyncLoadRequest>> m_RequestList;

        /// <summary>
        /// 扩展读取资源队列,请求的资源如果队列为空,将被加入队列
        /// </summary>
        private readonly Queue<AsyncLoadResInfo> m_LoadQueue;

        /// <summary>
        /// 异步加载 最大并发
        /// </summary>
        private int m_MaxConcurrent = 5;
        
        /// <summary>
        /// Number of running coroutines. It is incremented inside the coroutine before its first
        /// yield, which StartCoroutine executes immediately, so the count is already up to date
        /// when OnUpdate returns.
        /// </summary>
        private int m_Working = 0;
        
        /// <summary>
        /// m_TaskCount counts distinct paths enqueued. m_FinishCount counts downloads that ended,
        /// with or without error. IsIdle compares the two.
        /// </summary>
        private uint m_TaskCount = 0;
        private uint m_FinishCount = 0;

        public CAsyncLoader()
        {
            m_RequestList  = new Dictionary<string, List<CAsyncLoadRequest>>();
            m_LoadQueue = new Queue<AsyncLoadResInfo>();
        }
        
        public void OnClose()
        {
            ClearEmpty();
        }

        public void ClearEmpty()
        {
            // Only loads still waiting in the queue are dropped; running coroutines keep their
            // count. Example: 5 enqueued and 2 started means m_TaskCount 5 becomes 2, and IsIdle
            // turns true once those 2 finish. Their results then find no request list, so no
            // callbacks run.
            m_TaskCount -= (uint)m_LoadQueue.Count;
            m_RequestList.Clear();
            m_LoadQueue.Clear();
        }

        /// <summary>
        /// 设置异步加载并发数量
        /// </summary>
        /// <param name="limit">数量范围1到10之间</param>
        public void SetConcurrent(int limit)
        {
            // Out-of-range values fall back to 3, not to the initial 5: 0 or 12 gives 3, while 7
            // gives 7.
            if (limit <= 0 || limit > 10)
            {
                m_MaxConcurrent = 3;
            }
            else
            {
                m_MaxConcurrent = limit;
            }
        }

        /// <summary>
        /// 判断这个异步队列是否存在
        /// </summary>
        /// <param name="resPath"></param>
        /// <returns></returns>
        public bool CheckLoadRequestListIsExists(string resPath)
        {
            return m_RequestList.ContainsKey(resPath);
        }
        
        /// <summary>
        /// 判断异步资源是否加载完成
        /// </summary>
        /// <returns></returns>
        public bool IsIdle()
        {
            return m_TaskCount == m_FinishCount;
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
        public bool LoadLoadAllAssets<T>(string resPath, ResourceTag tag, CAsyncLoadRequest.HandleOnAsyncResLoadAll callback = null, object context = null) where T : UnityEngine.Object
        {
            // 传入参数错误
            if (string.IsNullOrEmpty(resPath))
            {
                // False only for an empty path. A load that later fails still returns true here
                // and reports the failure as a null result in the callback.
                return false;
            }

            // 处理列表中已经存在的请求
            CAsyncLoadRequest req = new CAsyncLoadRequest(callback, context);
            // On a cache hit the callback runs synchronously, before this method returns.
            UnityEngine.Object[] objs = Singleton<CResource>.Instance.GetAllAsset(resPath);
            if (objs != null)
            {
                this.Callback(resPath, req, objs);
            }
            else
            {
                CheckSameRequestList<T>(req, resPath, true, tag);
            }

            return true;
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
        public bool LoadAsset<T>(string resPath, ResourceTag tag, CAsyncLoadRequest.HandleOnAsyncResLoad callback = null, object context = null) where T : UnityEngine.Object
        {
            // 传入参数错误
            if (string.IsNullOrEmpty(resPath))
            {
                return false;
            }

            // 处理列表中已经存在的请求
            CAsyncLoadRequest req = new CAsyncLoadRequest(callback, context);
            UnityEngine.Object obj = Singleton<CResource>.Instance.GetAsset(resPath);
            if (obj != null)
            {
                this.Callback(resPath, req, obj);
            }
            else
            {
                CheckSameRequestList<T>(req, resPath, false, tag);
            }

            return true;
        }
        

        /// <summary>
        /// 判断同地址资源加载 请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="req"></param>
        /// <param name="resPath"></param>
        /// <param name="isLoadAll"></param>
        /// <param name="tag"></param>
        private void CheckSameRequestList<T>(CAsyncLoadRequest req, string resPath, bool isLoadAll, ResourceTag tag)
        {
            List<CAsyncLoadRequest> list;
            if (m_RequestList.TryGetValue(resPath, out list))
            {
                // 如果请求列表中已经存在这个地址，则直接把请求插入到请求列表中
                list.Add(req);
            }
            else
            {
                // This is the first request for this path, so one load is enqueued and later
                // identical requests only append to the list. The type T and the load-all flag
                // come from this first request and serve every request that joins it.
                list = new List<CAsyncLoadRequest>();
                list.Add(req);
                m_RequestList.Add(resPath, list);
                // 在队列请求队列插入
                m_LoadQueue.Enqueue(new AsyncLoadResInfo(resPath, isLoadAll, typeof(T), tag));
                m_TaskCount++;
            }
        }

        /// <summary>
        /// 在这个读取资源结束时候调用
        /// </summary>
        /// <param name="loadInfo">调用信息</param>
        /// <param name="ab">是否读取 ab 如果是 则读取的是资源里面的ab 否则读取的是关联的ab</param>
        private void OnAssetLoaded(AsyncLoadResInfo loadInfo, UnityEngine.AssetBundle ab)
        {
            bool isHaveCacheAssetBundle = false;
            UnityEngine.Object[] objs = null;
            UnityEngine.Object obj = null;
            if (loadInfo.IsLoadAll)
            {
                // The cache is checked again because another load may have stored this asset while
                // the download ran.
                objs = Singleton<CResource>.Instance.GetAllAsset(loadInfo.ResPath);
            }
            else
            {
                obj = Singleton<CResource>.Instance.GetAsset(loadInfo.ResPath);
            }

            if (ab)
            {
                UnityEngine.AssetBundle asset = Singleton<CResource>.Instance.GetAssetBundle(loadInfo.ResPath);
                isHaveCacheAssetBundle = asset != null;
                // If the asset or a bundle for this path is already cached, the new bundle is not
                // needed. It is unloaded together with anything loaded from it.
                if (obj || objs != null || asset != null)
                {
                    ab.Unload(true);
                }
                else
                {
                    if (loadInfo.IsLoadAll)
                    {
                        objs = ab.LoadAllAssets(loadInfo.T);
                        Singleton<CResource>.Instance.Add(loadInfo.ResPath, objs, loadInfo.Tag);
                    }
                    else
                    {
                        // A single asset is looked up by the file-name part of ResPath:
                        // "ui/windows/loginbtn" loads "loginbtn".
                        obj = ab.LoadAsset(CCommonPath.GetResName(loadInfo.ResPath), loadInfo.T);
                        Singleton<CResource>.Instance.Add(loadInfo.ResPath, obj, loadInfo.Tag);
                    }
                }   
            }

            if (loadInfo.IsLoadAll)
            {
                this.CallSameRequestList(loadInfo.ResPath, objs, null);
                // When no bundle for this path is cached, the bundle is released. Unload(false)
                // keeps the extracted objects alive if loading produced them. Unload(true) frees
                // everything if loading returned nothing.
                if (!isHaveCacheAssetBundle && ab)
                {
                    ab.Unload(objs == null);
                }
            }
            else
            {
                this.CallSameRequestList(loadInfo.ResPath, null, obj);
                if (!isHaveCacheAssetBundle && ab)
                {
                    ab.Unload(obj == null);
                }
            }
        }

        /// <summary>
        /// 调用 相同请求队列
        /// </summary>
        /// <param name="resPath"></param>
        /// <param name="allAssets"></param>
        /// <param name="asset"></param>
        private void CallSameRequestList(string resPath, UnityEngine.Object[] allAssets, UnityEngine.Object asset)
        {
            List<CAsyncLoadRequest> list;
            if (m_RequestList.TryGetValue(resPath, out list))
            {
                // The entry is removed before the callbacks run. A callback that requests the same
                // path again therefore starts a new list instead of appending to the one being
                // walked.
                m_RequestList.Remove(resPath);
                try
                {
                    for (int i = 0; i < list.Count; ++i)
                    {
                        if (asset != null)
                        {
                            Callback(resPath, list[i], asset);
                        }
                        else
                        {
                            Callback(resPath, list[i], allAssets);
                        }
                    }
                }
                catch (Exception e)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("CAsyncLoader exception msg:{0}\n", e.Message);
                    sb.AppendFormat("stack trace:{0}", e.StackTrace);
                    UnityEngine.Debug.LogError(sb.ToString());
                }
            }
        }

        /// <summary>
        /// 当AB加载完成
        /// </summary>
        /// <param name="ab"></param>
        /// <param name="loadInfo"></param>
        private void OnAssetBundleLoaded(AssetBundle ab, AsyncLoadResInfo loadInfo)
        {
            if (ab != null)
            {
                // Dependencies are looked up in the manifest by bundle name ("ui/login" becomes
                // "ui/login.ab"). Each one is loaded synchronously before the main asset, only if
                // CResource does not already hold its bundle.
                string[] dependencies = CloaderManager.Instance.Manifes.GetAllDependencies(CCommonPath.GetAbName(loadInfo.ResPath));
                for (int i = 0, imax = dependencies.Length; i < imax; ++i)
                {
                    string abPath = CCommonPath.GetAbFullPath(dependencies[i]);
                    string resPath = CCommonPath.GetResPathFromAbPath(dependencies[i]);

                    if (!Singleton<CResource>.Instance.CheckBundleIsExists(resPath))
                    {
                        AssetBundle refAb = AssetBundle.LoadFromFile(abPath);
                        if (refAb == null)
                        {
                            // A dependency that fails to open is skipped, and the main asset is
                            // still extracted.
                            continue;
                        }
                        UnityEngine.Object[] abobjs = refAb.LoadAllAssets();
                        // The dependency bundle and all its assets are kept in CResource under the
                        // dependency path without its extension.
                        Singleton<CResource>.Instance.Add(resPath, abobjs, refAb, loadInfo.Tag);
                    }
                }

                this.OnAssetLoaded(loadInfo, ab);
            }
            else
            {
                // A null bundle still goes through OnAssetLoaded, so waiting requests get either a
                // cached asset or null.
                this.OnAssetLoaded(loadInfo, null);
            }
        }

        void Callback(string url, CAsyncLoadRequest request, UnityEngine.Object resObj)
        {
            UnityEngine.Object obj = resObj;
            // A null result is logged but still delivered, so every waiting request gets an answer
            // even on failure.
            if (obj == null)
            {
                LoadError(url);
            }

            request.OnLoadFinish(obj);
        }
        
        /// <summary>
        /// 加载资源错误
        /// </summary>
        /// <param name="url"></param>
        private void LoadError(string url)
        {
            // Only the Windows player and editor log here; other platforms report nothing.
            if (Application.platform ==  RuntimePlatform.WindowsPlayer ||
                Application.platform ==  RuntimePlatform.WindowsEditor)
            {
                Debug.LogError(string.Format("xxx错误加载失败,地址：{0}", url));
            }
        }
        
        /// <summary>
        /// 回调处理
        /// </summary>
        /// <param name="url">资源格式如：path/res</param>
        /// <param name="request">回调函数</param>
        /// <param name="resObj">资源对象</param>
        void Callback(string url, CAsyncLoadRequest request, UnityEngine.Object[] resObj)
        {
            UnityEngine.Object[] objs = resObj;
            if (objs == null)
            {
                LoadError(url);
            }

            request.OnLoadFinish(objs);
        }
        
        /// <summary>
        /// 里面会判断字典是否有需要加载的资源，有的话才启动携程执行，否则什么都不做
        /// </summary>
        public void OnUpdate()
        {
            // At most one load starts per call. With 20 loads queued, starting all of them takes
            // at least 20 calls, and more if the concurrency limit is reached.
            if (m_LoadQueue.Count > 0 && m_Working < m_MaxConcurrent)
            {
                AsyncLoadResInfo loadInfo = m_LoadQueue.Dequeue();
                if (CloaderManager.Instance)
                {
                    CloaderManager.Instance.StartCoroutine(OnStartAsyncLoadResource(loadInfo));
                }
            }
        }

        /// <summary>
        /// 开始请求 资源并回调
        /// </summary>
        /// <param name="loadInfo"></param>
        /// <returns></returns>
        IEnumerator OnStartAsyncLoadResource(AsyncLoadResInfo loadInfo)
        {
            m_Working++;
            // After counting itself as working, the coroutine waits one frame before the download
            // begins.
            yield return null;

            using (WWW www = new WWW(CCommonPath.GetResFullPathWWW(loadInfo.ResPath)))
            {
                yield return www;
                // The load counts as finished as soon as the download ends, before any extraction
                // or callbacks.
                m_FinishCount++;
                if (!string.IsNullOrEmpty(www.error))
                {
                    Debug.LogError("WWW download:" + www.error + "  path :  " + www.url);
                    // On a download error a null bundle is passed on, so requests are still
                    // answered from the cache or with null.
                    this.OnAssetLoaded(loadInfo, null);
                }
                else
                {
                    this.OnAssetBundleLoaded(www.assetBundle, loadInfo);
                }
                www.Dispose();
            }

            m_Working--;
        }
    }
}
