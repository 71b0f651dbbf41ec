/*
 * Shows a banner and an interstitial ad through the Google Mobile Ads plugin. Start clears the
 * shared flags game.anuncio and game.activado, then requests both ads with the same request from
 * createAdRequest. After that, other code can trigger the interstitial by setting game.anuncio,
 * which Update watches. crear swaps in a freshly loaded interstitial for the next showing, and
 * every subscribed ad event only logs a message.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class intiristitial : MonoBehaviour
{

	public GameObject puntaje;

	private BannerView bannerView;
	private InterstitialAd interstitial;

	void Update()
	{
		// Checked every frame: the interstitial is shown once when game.anuncio becomes true.
		// Setting game.activado blocks a repeat until other code clears it.
		if (game.anuncio && !game.activado)
		{
			interstitial.Show ();
			game.activado = true;
		}
	}

	void Start ()
	{		
		// Clearing both flags before the ads are requested keeps a true value left over from an
		// earlier scene from showing an ad at once.
		game.anuncio = false;
		game.activado = false;
		this.RequestInterstitial ();
		this.RequestBanner ();
	}

	/// <summary>
	/// Destroys the current interstitial and requests a new one; call this before showing
	/// another ad.
	/// </summary>
	public void crear(){
		// The old ad is destroyed before the field is overwritten, and RequestInterstitial then
		// attaches the handlers to the new instance and starts its load.
		this.interstitial.Destroy ();
		this.RequestInterstitial ();
	}
	
	public void Mostrar(){
		// Shows the ad straight away, without the IsLoaded check that ShowInterstitial makes.
		this.interstitial.Show();
	}

	private void RequestBanner()
	{
		string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

		// SmartBanner sizes the banner to the screen width, and the banner is anchored at the top.
		bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);

		// Register for ad events.
		bannerView.OnAdLoaded += this.HandleAdLoaded;
		bannerView.OnAdFailedToLoad += this.HandleAdFailedToLoad;
		bannerView.OnAdOpening += this.HandleAdOpened;
		bannerView.OnAdClosed += this.HandleAdClosed;
		bannerView.OnAdLeavingApplication += this.HandleAdLeftApplication;

		// The load starts only after the handlers are attached, so the loaded or failed event for
		// this request reaches them.
		bannerView.LoadAd(createAdRequest());
	}

	private void RequestInterstitial()
	{
		string adUnitId = string.Empty;

		this.interstitial = new InterstitialAd(adUnitId);
		this.interstitial.OnAdLoaded += this.HandleInterstitialLoaded;
		this.interstitial.OnAdFailedToLoad += this.HandleInterstitialFailedToLoad;
		this.interstitial.OnAdOpening += this.HandleInterstitialOpened;
		this.interstitial.OnAdClosed += this.HandleInterstitialClosed;
		this.interstitial.OnAdLeavingApplication += this.HandleInterstitialLeftApplication;
		this.interstitial.LoadAd(createAdRequest());
	}

	private AdRequest createAdRequest()
	{
		// A new request is built on each call, so the banner and the interstitial carry identical
		// keyword, targeting and extra settings.
		return new AdRequest.Builder()
			.AddKeyword("game")
			.SetGender(Gender.Male)
			.SetBirthday(new DateTime(1985, 1, 1))
			.TagForChildDirectedTreatment(false)
			.AddExtra("color_bg", "9B30FF")
			.Build();
	}

	public void ShowInterstitial()
	{
		// If the ad has not finished loading, the call only logs a message, and the ad is not
		// queued to show later.
		if (interstitial.IsLoaded())
		{
			interstitial.Show();
		}
		else
		{
			MonoBehaviour.print("Interstitial is not ready yet.");
		}
	}

	public void ShowBanner()
	{
		// ShowBanner and HideBanner both depend on Start having created bannerView.
		this.bannerView.Show();
	}

	public void HideBanner()
	{
		this.bannerView.Hide();
	}

	#region Banner callback handlers

	public void HandleAdLoaded(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleAdLoaded event received.");
	}

	public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		MonoBehaviour.print("HandleFailedToReceiveAd event received with message: " + args.Message);
	}

	public void HandleAdOpened(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleAdOpened event received");
	}

	void HandleAdClosing(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleAdClosing event received");
	}

	public void HandleAdClosed(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleAdClosed event received");
	}

	public void HandleAdLeftApplication(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleAdLeftApplication event received");
	}

	#endregion

	#region Interstitial callback handlers

	public void HandleInterstitialLoaded(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialLoaded event received.");
	}

	public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialFailedToLoad event received with message: " + args.Message);
	}

	public void HandleInterstitialOpened(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialOpened event received");
	}

	void HandleInterstitialClosing(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialClosing event received");
	}

	public void HandleInterstitialClosed(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialClosed event received");
	}

	public void HandleInterstitialLeftApplication(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialLeftApplication event received");
	}

	#endregion
}
