namespace GoogleMobileAds.Common
{
    /// <summary>
    /// The listener interface for receiving ad events.
    /// </summary>
    internal interface IAdListener
    {
        /// <summary>
        /// Called when an ad is received.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// Called when an ad request failed. This usually happens due to network
        /// errors or invalid ad unit ids.
        /// </summary>
        /// <param name="message">A string containing information about what caused the request to fail.</param>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// Called when an ad opens an overlay that covers the screen.
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// Called before the interstitial is to be animated off the screen.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// Called when the ad has been closed.
        /// </summary>
        void FireAdClosed();

        /// <summary>
        /// Called  when the user is about to return to the application after
        /// clicking on an ad. This signals that the user will not be returning to
        /// the application directly.
        /// </summary>
        void FireAdLeftApplication();
    }
}
