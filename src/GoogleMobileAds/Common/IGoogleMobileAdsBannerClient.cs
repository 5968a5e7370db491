using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for the client of a banner advertisement.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Creates an instance of the banner view with the specifed ad unit ID, ad
        /// size, and position on the screen.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Load the banner ad that was configured in CreateBanner().
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Display the banner view.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hide the banner view.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroys the banner view removing it from the app. The banner ad object
        /// also gets destroyed and and cannot be reused.
        /// </summary>
        void DestroyBannerView();
    }
}
