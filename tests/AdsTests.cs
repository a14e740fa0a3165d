/*
 * Checks that loading an interstitial or a banner reports once to the listener, and that the
 * interstitial counts as loaded only after its load.
 */
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using Xunit;

/// <summary>
/// The test class is itself the listener that the clients report to; only FireAdLoaded is counted.
/// </summary>
public class AdsTests : IAdListener {
	int loaded;

	[Fact]
	public void LoadedAdsReportToTheListener() {
		IGoogleMobileAdsInterstitialClient interstitial = GoogleMobileAdsClientFactory.GetGoogleMobileAdsInterstitialClient(this);
		interstitial.CreateInterstitialAd("test");
		Assert.False(interstitial.IsLoaded());
		interstitial.LoadAd(new AdRequest());
		Assert.Equal(1, loaded);
		Assert.True(interstitial.IsLoaded());
		GoogleMobileAdsClientFactory.GetGoogleMobileAdsBannerClient(this).LoadAd(new AdRequest());
		Assert.Equal(2, loaded);
	}

	void IAdListener.FireAdLoaded() {
		loaded++;
	}

	void IAdListener.FireAdFailedToLoad(string message) {
	}

	void IAdListener.FireAdOpened() {
	}

	void IAdListener.FireAdClosing() {
	}

	void IAdListener.FireAdClosed() {
	}

	void IAdListener.FireAdLeftApplication() {
	}
}
