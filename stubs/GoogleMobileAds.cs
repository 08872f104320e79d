// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api): there is no ad network. An
// interstitial loads on the next frame, never inside LoadAd, and showing a loaded one prints a line.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public event EventHandler<EventArgs> OnAdLoaded;

        public void LoadAd(AdRequest request) => Engine.nextFrame.Add(() =>
        {
            loaded = true;
            OnAdLoaded?.Invoke(this, EventArgs.Empty);
        });

        public void Show()
        {
            if (loaded)
            {
                loaded = false;
                Debug.Log("Interstitial ad shown: " + adUnitId);
            }
        }
    }
}
