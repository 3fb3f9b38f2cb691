/*
 * Starts each GET on a shared HttpClient with a 10-second timeout and hands back an AsyncOp around
 * the task. The caller polls IsCompleted, then reads Content or Error; both stay null while the
 * request runs.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

/// <summary>GET requests answered in the background; the caller polls the AsyncOp.</summary>
public class HttpHelper
{
    static readonly HttpClient s_client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
    public HttpHelper(object context)
    {
    }

    public class AsyncOp
    {
        internal Task<string> task;
        public bool IsCompleted { get { return task.IsCompleted; } }
        /// <summary>
        /// HttpClient's Timeout ends a request as a canceled task, which reads here as "timed out".
        /// A faulted task gives its first inner exception's message.
        /// </summary>
        public string Error { get { return task.IsFaulted ? task.Exception.InnerException.Message : task.IsCanceled ? "timed out" : null; } }
        public string Content { get { return task.Status == TaskStatus.RanToCompletion ? task.Result : null; } }
    }

    public AsyncOp GetResponseAsync(string url)
    {
        return new AsyncOp { task = s_client.GetStringAsync(url) };
    }
}
