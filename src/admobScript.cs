using GoogleMobileAds.Api;

/// <summary>
/// The level menus' banner: created with new, shown at the top of the screen until Destruir.
/// </summary>
public class admobScript {

	private BannerView bannerView;

	public void crear () {
		bannerView = new BannerView ("YOUR_BANNER_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Top);
		bannerView.LoadAd (new AdRequest.Builder ().Build ());
	}

	public void Destruir () {
		bannerView.Destroy ();
	}
}
