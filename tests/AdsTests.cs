using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using Xunit;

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

	public void FireAdLoaded() {
		loaded++;
	}

	public void FireAdFailedToLoad(string message) {
	}

	public void FireAdOpened() {
	}

	public void FireAdClosing() {
	}

	public void FireAdClosed() {
	}

	public void FireAdLeftApplication() {
	}
}
