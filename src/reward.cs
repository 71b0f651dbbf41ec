/*
 * Offers a rewarded video ad on an immediate-mode GUI screen and adds the reward to the shared
 * counter game.Rki. Start takes the ad SDK's single RewardBasedVideoAd instance, attaches
 * handlers, then asks it to load, and OnDestroy detaches them again. The video button shows the ad
 * only once loaded; a reward adds its amount and loads build scene 5, the same scene the exit
 * button opens.
 */
using UnityEngine;
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class reward : MonoBehaviour {

	/// <summary>
	/// Set in Start to the SDK's shared instance and read by every other method, so the buttons and
	/// OnDestroy depend on Start having run first.
	/// </summary>
	private RewardBasedVideoAd videoView;

	public event EventHandler<EventArgs> OnAdLoaded;
	public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
	public event EventHandler<EventArgs> OnAdOpening;
	public event EventHandler<EventArgs> OnAdStarted;
	public event EventHandler<EventArgs> OnAdClosed;
	public event EventHandler<Reward> OnAdRewarded;
	public event EventHandler<EventArgs> OnAdLeavingApplication;

	void Start() {
		//ADS FORMATO REWARD
		videoView = RewardBasedVideoAd.Instance;
		//Call
		videoView.OnAdClosed += HandleRewardAdClosing;
		videoView.OnAdFailedToLoad += HandleRewardAdFailedToLoad;
		videoView.OnAdLeavingApplication += HandleOnAdLeavingApplication;
		videoView.OnAdLoaded += HandleRewardAdLoaded;
		videoView.OnAdOpening += HandleRewardAdOpened;
		videoView.OnAdRewarded += HandleOnAdRewarded;
		videoView.OnAdStarted += HandleRewardStarted;

		// The load starts only after all seven handlers are attached, so its loaded or failed
		// event reaches this component.
		LoadRewardBasedAD ();
	}

	void Update() {

	}

	// The video ad is one for the whole run: this screen's handlers go with the screen.
	void OnDestroy() {
		// Each removal mirrors one subscription in Start; a handler added there without a matching
		// line here keeps firing after this screen is gone.
		videoView.OnAdClosed -= HandleRewardAdClosing;
		videoView.OnAdFailedToLoad -= HandleRewardAdFailedToLoad;
		videoView.OnAdLeavingApplication -= HandleOnAdLeavingApplication;
		videoView.OnAdLoaded -= HandleRewardAdLoaded;
		videoView.OnAdOpening -= HandleRewardAdOpened;
		videoView.OnAdRewarded -= HandleOnAdRewarded;
		videoView.OnAdStarted -= HandleRewardStarted;
	}

	void OnGUI ()
	{
		//Call
		GUI.contentColor = Color.yellow;
		GUI.contentColor = Color.cyan;
		//Boton VideoReward
		if (GUI.Button (new Rect (Screen.width / 10, Screen.height / 5, 200, 100), "+100 KI x ver Video")) {
			ShowRewardBasedAd();
		} 
		//Boton Salir
		if (GUI.Button (new Rect (Screen.width / 10, Screen.height / 10 + 400, 200, 100), "Salir")) {
			SceneManager.LoadScene (5);
		}
	}
		
	//ADS REWARD
	private void LoadRewardBasedAD() {
		//ID
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		//Peticion
		videoView.LoadAd(new AdRequest.Builder().Build(), adUnitId);
	}

	private AdRequest createAdRequest() {
		return new AdRequest.Builder ()
			.AddKeyword ("game")
			.SetGender (Gender.Male)
			.SetBirthday (new DateTime (1985, 1, 1))
			.TagForChildDirectedTreatment (false)
			.AddExtra ("color_bg", "9B30FF")
			.Build ();
	}

	//ADS FORMATO
	private void ShowRewardBasedAd() {
		// Without a loaded ad the press only logs; LoadRewardBasedAD is called only from Start, so
		// nothing here asks for another ad.
		if (videoView.IsLoaded()) {
			videoView.Show();
		} else {
			MonoBehaviour.print("VideoReward is not ready yet.");
		}
	}

	//ADS LLAMADO
	public void HandleRewardAdLoaded(object sender, EventArgs args) {
		MonoBehaviour.print("HandleRewardAdLoaded event received.");
	}

	public void HandleRewardAdFailedToLoad(object sender, AdFailedToLoadEventArgs args) {
		MonoBehaviour.print("HandleRewardAdFailedToLoad event received with message: " + args.Message);
	}

	public void HandleRewardAdOpened(object sender, EventArgs args) {
		MonoBehaviour.print("HandleRewardAdOpened event received");
	}

	void HandleRewardStarted(object sender, EventArgs args) {
		MonoBehaviour.print("HandleRewardAdClosing event received");
	}

	void HandleRewardAdClosing(object sender, EventArgs args) {
		MonoBehaviour.print("HandleRewardAdClosing event received");
	}

	/// <summary>
	/// The amount added comes from the SDK's Reward argument, not from the button caption.
	/// </summary>
	public void HandleOnAdRewarded(object sender, Reward args) {
		MonoBehaviour.print(string.Format("you just got {0} {1}! ", args.Amount, args.Type));
		//Reward
		game.Rki += args.Amount;
		//Regresa a la escena deseada
		SceneManager.LoadScene (5);
	}

	public void HandleOnAdLeavingApplication(object sender, EventArgs args) {
		MonoBehaviour.print("HandleRewardAdlLeftApplication event received");
	}


}
