using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for the client of an interstitial advertisement.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// <summary>
        /// Creates an instance of the InterstitialAd class specified by the ad unit
        /// ID.
        /// </summary>
        void CreateInterstitialAd(string adUnitId);

        /// <summary>
        /// Begin loading the interstitial ad.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Indicates whether an ad has loaded and is ready to be shown.
        /// This check should be made in onAdLoaded() before calling showInterstital().
        /// </summary>
        bool IsLoaded();

        /// <summary>
        /// Display the interstitial ad.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Destroys the interstitial ad, preventing it from being loaded or shown.
        /// </summary>
        void DestroyInterstitial();
    }
}
