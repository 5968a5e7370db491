// Stand-in for the ad network behind the plug-in's client interfaces: no ads are fetched; it says
// on the console what it would show.
using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    internal class BannerClient : IGoogleMobileAdsBannerClient
    {
        private string description;

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            description = "a " + adSize + " banner (" + adUnitId + ") at the " + position.ToString().ToLower();
            Debug.Log("ad network: makes " + description);
        }

        // A banner shows as soon as it has loaded.
        public void LoadAd(AdRequest request)
        {
            Debug.Log("ad network: loads and shows " + description);
        }

        public void ShowBannerView()
        {
            Debug.Log("ad network: shows " + description);
        }

        public void HideBannerView()
        {
            Debug.Log("ad network: hides " + description);
        }

        public void DestroyBannerView()
        {
            Debug.Log("ad network: removes " + description);
        }
    }

    internal class InterstitialClient : IGoogleMobileAdsInterstitialClient
    {
        private string adUnitId;
        private bool loaded;

        public void CreateInterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Debug.Log("ad network: loads interstitial (" + adUnitId + ")");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        // An interstitial shows once; another needs a new load.
        public void ShowInterstitial()
        {
            if (loaded)
                Debug.Log("ad network: shows interstitial (" + adUnitId + ") full screen");
            loaded = false;
        }

        public void DestroyInterstitial()
        {
            loaded = false;
        }
    }
}
