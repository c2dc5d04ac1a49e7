// Stand-in for the ad service behind the Google Mobile Ads plug-in's Android client: no ad is fetched.
// It keeps the banner's state, answers a load at once and writes what a player would see.
using System;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Android
{
    internal class AndroidBannerClient : IGoogleMobileAdsBannerClient
    {
        readonly IAdListener listener;
        bool created, loaded, shown;

        public AndroidBannerClient(IAdListener listener)
        {
            this.listener = listener;
        }

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            created = true;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = created;
            listener.FireAdLoaded();
        }

        public void ShowBannerView()
        {
            shown = true;
            Console.WriteLine("banner shown");
        }

        public void HideBannerView()
        {
            shown = false;
            Console.WriteLine("banner hidden");
        }

        public void DestroyBannerView()
        {
            created = loaded = shown = false;
        }
    }
}
