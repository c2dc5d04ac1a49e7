/*
 * Two banner placements, Top and Bottom, passed to CreateBannerView when a banner view is created.
 */
namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom
    }
}
