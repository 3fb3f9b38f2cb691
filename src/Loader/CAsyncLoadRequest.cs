using System;

namespace Loader
{
    /// <summary>One caller's wait for an async load: its callback and context.</summary>
    public class CAsyncLoadRequest
    {
        public delegate void HandleOnAsyncResLoad(object context, UnityEngine.Object obj);
        public delegate void HandleOnAsyncResLoadAll(object context, UnityEngine.Object[] objs);

        readonly HandleOnAsyncResLoad m_onLoad;
        readonly HandleOnAsyncResLoadAll m_onLoadAll;
        readonly object m_context;

        public CAsyncLoadRequest(HandleOnAsyncResLoad callback, object context)
        {
            m_onLoad = callback;
            m_context = context;
        }

        public CAsyncLoadRequest(HandleOnAsyncResLoadAll callback, object context)
        {
            m_onLoadAll = callback;
            m_context = context;
        }

        public void OnLoadFinish(UnityEngine.Object obj)
        {
            if (m_onLoad != null)
            {
                m_onLoad(m_context, obj);
            }
        }

        public void OnLoadFinish(UnityEngine.Object[] objs)
        {
            if (m_onLoadAll != null)
            {
                m_onLoadAll(m_context, objs);
            }
            else if (m_onLoad != null)
            {
                // A single asset that was not found comes here with no assets.
                m_onLoad(m_context, null);
            }
        }
    }

    /// <summary>A queued async load: the path, whether all assets are wanted, their type and tag.</summary>
    public class AsyncLoadResInfo
    {
        public string ResPath;
        public bool IsLoadAll;
        public Type T;
        public ResourceTag Tag;

        public AsyncLoadResInfo(string resPath, bool isLoadAll, Type t, ResourceTag tag)
        {
            ResPath = resPath;
            IsLoadAll = isLoadAll;
            T = t;
            Tag = tag;
        }
    }
}
