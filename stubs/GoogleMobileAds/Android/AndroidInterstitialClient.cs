// Stand-in for the ad service on the device, which can't be had here: it writes what would be on the screen.
using System;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Android
{
    /// <summary>
    /// An interstitial that is loaded from a load until it is destroyed, and reports to the listener.
    /// </summary>
    internal class AndroidInterstitialClient : IGoogleMobileAdsInterstitialClient
    {
        private IAdListener listener;

        private bool loaded;

        public AndroidInterstitialClient(IAdListener listener)
        {
            this.listener = listener;
        }

        public void CreateInterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            listener.FireAdLoaded();
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void ShowInterstitial()
        {
            Console.WriteLine("(interstitial shown)");
            listener.FireAdOpened();
        }

        public void DestroyInterstitial()
        {
            loaded = false;
        }
    }
}
