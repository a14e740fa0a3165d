/*
 * Lists the six screen anchor points where a banner can be placed.
 */
namespace GoogleMobileAds.Api
{
    // Position Settings
    public enum AdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    };
}
