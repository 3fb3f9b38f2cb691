// Store update SDK stand-in: Init checks for an app update and reports the app as current.
using System;
using UnityEngine;

namespace SDKManager
{
    public class SDKUpdateManager
    {
        public enum SDKDownloadState
        {
            DOWNLOAD_STATE_QUEUE = 0,
            DOWNLOAD_STATE_DOWNLOADING = 1,
            DOWNLOAD_STATE_COMPLETED = 4,
            DOWNLOAD_STATE_FAIL = 5,
        }

        public static readonly SDKUpdateManager Instance = new SDKUpdateManager();

        public Action<long, string, long, int, string, int> OnCheckUpdateEvent;
        public Action<long, long> OnDownloadAppProgressEvent;
        public Action<int, int, string> OnDownloadAppStateEvent;
        public Action<string, long, long> OnDownloadYYBProgressEvent;
        public Action<string, int, int, string> OnDownloadYYBStateEvent;

        public bool UseYYB { get; private set; }

        /// <summary>Checks on the next frame: status 0, update method 0 (no update).</summary>
        public void Init()
        {
            PlayerLoop.RunOnMainThread(() =>
            {
                if (OnCheckUpdateEvent != null) OnCheckUpdateEvent(0, string.Empty, 0, 0, string.Empty, 0);
            });
        }

        /// <summary>The store is not installed on this device.</summary>
        public int CheckYYBInstalled() { return 1; }

        /// <summary>There is nothing newer to fetch: the download completes at once.</summary>
        public void StartUpdate(bool useYYB)
        {
            UseYYB = useYYB;
            if (useYYB)
            {
                if (OnDownloadYYBStateEvent != null) OnDownloadYYBStateEvent(string.Empty, (int)SDKDownloadState.DOWNLOAD_STATE_COMPLETED, 0, string.Empty);
            }
            else if (OnDownloadAppStateEvent != null)
            {
                OnDownloadAppStateEvent(0, 0, string.Empty);
            }
        }
    }
}
