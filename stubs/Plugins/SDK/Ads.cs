// Google Mobile Ads stand-in: a rewarded video loads for a unit id (an empty id fails), reports
// loaded on the next frame, and when shown plays through: opening, started, rewarded, closed.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId) { Debug.Log("MobileAds.Initialize " + appId); }
    }

    public class AdRequest
    {
        public class Builder
        {
            public Builder AddTestDevice(string deviceId) { return this; }
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class Reward : EventArgs { }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class RewardBasedVideoAd
    {
        public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();
        bool m_loaded;

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdOpening;
        public event EventHandler<EventArgs> OnAdStarted;
        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<EventArgs> OnAdLeavingApplication;

        /// <summary>
        /// The request is ignored and no network fetch happens here; the real SDK loads an ad from
        /// Google's servers.
        /// </summary>
        public void LoadAd(AdRequest request, string adUnitId)
        {
            PlayerLoop.RunOnMainThread(() =>
            {
                if (string.IsNullOrEmpty(adUnitId))
                {
                    OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "no ad unit id" });
                    return;
                }
                m_loaded = true;
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            });
        }

        public bool IsLoaded() { return m_loaded; }

        /// <summary>
        /// All four events fire inside this call, and the reward is always included; the real ad
        /// plays full-screen and raises them later.
        /// </summary>
        public void Show()
        {
            if (!m_loaded) return;
            m_loaded = false;
            OnAdOpening?.Invoke(this, EventArgs.Empty);
            OnAdStarted?.Invoke(this, EventArgs.Empty);
            OnAdRewarded?.Invoke(this, new Reward());
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
