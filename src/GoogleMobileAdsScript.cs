using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Loads the banner once, then shows or hides it by the saved ADS setting.
/// </summary>
public class GoogleMobileAdsScript : MonoBehaviour {
	public static BannerView bannerView;

	void Start () {
		if(bannerView == null){
			bannerView = new BannerView("banner", AdSize.SmartBanner, AdPosition.Bottom);
			bannerView.LoadAd(new AdRequest.Builder().Build());
		}
		if(PlayerPrefs.GetInt("ADS", 1) == 1){
			bannerView.Show();
		}else{
			bannerView.Hide();
		}
	}
}
