// Stand-in for the ad service on the device, which can't be had here: it writes what would be on the screen.
using System;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Android
{
    /// <summary>
    /// A banner that reports its loads to the listener and writes to the console what would be on the screen.
    /// </summary>
    internal class AndroidBannerClient : IGoogleMobileAdsBannerClient
    {
        private IAdListener listener;

        public AndroidBannerClient(IAdListener listener)
        {
            this.listener = listener;
        }

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            Console.WriteLine("(banner " + adUnitId + " created at " + position + ")");
        }

        public void LoadAd(AdRequest request)
        {
            listener.FireAdLoaded();
        }

        public void ShowBannerView()
        {
            Console.WriteLine("(banner shown)");
        }

        public void HideBannerView()
        {
            Console.WriteLine("(banner hidden)");
        }

        public void DestroyBannerView()
        {
            Console.WriteLine("(banner destroyed)");
        }
    }
}
