// Part of the stand-in for the Google Mobile Ads plug-in: the banner size the game asks for.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }
}
