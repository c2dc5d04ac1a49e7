// Part of the stand-in for the Google Mobile Ads plug-in: an ad request carries no targeting here.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }
}
