namespace GoogleMobileAds.Common
{
    /// <summary>
    /// IAdListener defines the callback methods that are invoked when an ad state changes.
    /// </summary>
    internal interface IAdListener
    {
        /// <summary>
        /// Called when an ad is loaded.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// Called when an ad request failed.
        /// </summary>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// Called just before presenting the user a full screen view, such as a browser, in response to
        /// clicking on an ad.
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// Called when the full screen view going to be closed, such as a browser, in response to
        /// clicking on an ad.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// Called when the full screen view has been closed.
        /// </summary>
        void FireAdClosed();

        /// <summary>
        /// Called when an ad action will leave the application.
        /// </summary>
        void FireAdLeftApplication();
    }
}
