// Stand-in for the ads plug-in's missing classes, written from the game's calls: each ad goes
// through the plug-in's own client interfaces (src/GoogleMobileAds/Common) to the stand-in ad
// network in AdNetwork.cs.
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Banners and interstitials pass their calls to clients from AdNetwork.cs; AdRequest.Builder
    /// here offers only Build, unlike the plug-in's builder, which also takes keywords and test
    /// devices.
    /// </summary>
    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize("smart");

        private string name;

        private AdSize(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        private IGoogleMobileAdsBannerClient client = new BannerClient();

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            client.CreateBannerView(adUnitId, adSize, position);
        }

        public void LoadAd(AdRequest request)
        {
            client.LoadAd(request);
        }
    }

    public class InterstitialAd
    {
        private IGoogleMobileAdsInterstitialClient client = new InterstitialClient();

        public InterstitialAd(string adUnitId)
        {
            client.CreateInterstitialAd(adUnitId);
        }

        public void LoadAd(AdRequest request)
        {
            client.LoadAd(request);
        }

        public bool IsLoaded()
        {
            return client.IsLoaded();
        }

        public void Show()
        {
            client.ShowInterstitial();
        }
    }
}
