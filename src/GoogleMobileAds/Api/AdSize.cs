namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The size of a banner; passed to CreateBannerView.
    /// </summary>
    public class AdSize
    {
    }
}
