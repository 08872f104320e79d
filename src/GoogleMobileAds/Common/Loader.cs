/*
 * Contracts for an ad loader and for a custom native template ad. The loader loads from an
 * AdRequest and reports either a failure or a loaded template through events. The template gives
 * its id, text and images by key, and records clicks and impressions.
 */
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    public interface IAdLoaderClient
    {
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        void LoadAd(AdRequest request);
    }

    public interface ICustomNativeTemplateClient
    {
        string GetTemplateId();
        byte[] GetImageByteArray(string key);
        System.Collections.Generic.List<string> GetAvailableAssetNames();
        string GetText(string key);

        void PerformClick(string assetName);
        void RecordImpression();
    }
}
