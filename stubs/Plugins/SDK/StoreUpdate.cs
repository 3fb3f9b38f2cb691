// Store update SDK stand-in. What the store offers is a setting, GAME_STORE_UPDATE: the URL of the
// newer app package. Unset, the check finds no update. Set, the check offers it (status 0, update
// method 1), and StartUpdate downloads it into persistent data in the background,
// reporting progress and then the state (0 done, 2 failed) on the main thread. No store app is
// installed on this machine.
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using UnityEngine;

namespace SDKManager
{
    public class SDKUpdateManager
    {
        public enum SDKDownloadState
        {
            DOWNLOAD_STATE_COMPLETED = 4,
            DOWNLOAD_STATE_FAIL = 5,
        }

        public static readonly SDKUpdateManager Instance = new SDKUpdateManager();
        static readonly HttpClient s_client = new HttpClient();

        public Action<long, string, long, int, string, int> OnCheckUpdateEvent;
        public Action<long, long> OnDownloadAppProgressEvent;
        public Action<int, int, string> OnDownloadAppStateEvent;
        public Action<string, long, long> OnDownloadYYBProgressEvent;
        public Action<string, int, int, string> OnDownloadYYBStateEvent;

        public bool UseYYB { get; private set; }

        static string StoreUpdateUrl { get { return Environment.GetEnvironmentVariable("GAME_STORE_UPDATE"); } }

        /// <summary>Answers on the next frame, once the caller has set its handlers.</summary>
        public void Init()
        {
            string url = StoreUpdateUrl;
            PlayerLoop.RunOnMainThread(() =>
            {
                if (OnCheckUpdateEvent != null) OnCheckUpdateEvent(0, string.Empty, 0, 0, url ?? string.Empty, string.IsNullOrEmpty(url) ? 0 : 1);
            });
        }

        /// <summary>The store is not installed on this device.</summary>
        public int CheckYYBInstalled() { return 1; }

        /// <summary>Downloads the offered package without the store.</summary>
        public void StartUpdate(bool useYYB)
        {
            UseYYB = useYYB;
            string url = StoreUpdateUrl;
            new Thread(() =>
            {
                int state = 0, errorCode = 0;
                string errorMsg = string.Empty;
                try
                {
                    using (var response = s_client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead).Result)
                    {
                        errorCode = (int)response.StatusCode;
                        response.EnsureSuccessStatusCode();
                        long total = response.Content.Headers.ContentLength ?? 0;
                        string file = Path.Combine(Application.persistentDataPath, Path.GetFileName(new Uri(url).LocalPath));
                        using (var body = response.Content.ReadAsStream())
                        using (var output = File.Create(file))
                        {
                            var buffer = new byte[8192];
                            long received = 0;
                            int read;
                            while ((read = body.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                output.Write(buffer, 0, read);
                                received += read;
                                long now = received;
                                PlayerLoop.RunOnMainThread(() =>
                                {
                                    if (OnDownloadAppProgressEvent != null) OnDownloadAppProgressEvent(now, total);
                                });
                            }
                        }
                        errorCode = 0;
                    }
                }
                catch (Exception e)
                {
                    state = 2;
                    errorMsg = e.Message;
                }
                PlayerLoop.RunOnMainThread(() =>
                {
                    if (OnDownloadAppStateEvent != null) OnDownloadAppStateEvent(state, errorCode, errorMsg);
                });
            }) { IsBackground = true }.Start();
        }
    }
}
