using System;
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class video: MonoBehaviour {

  public event EventHandler<EventArgs> OnAdLoaded;
  public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
  public event EventHandler<EventArgs> OnAdOpening;
  public event EventHandler<EventArgs> OnAdStarted;
  public event EventHandler<EventArgs> OnAdClosed;
  public event EventHandler<Reward> OnAdRewarded;
  public event EventHandler<EventArgs> OnAdLeavingApplication;

  private RewardBasedVideoAd videoView;
  void Update () {

  }
  // The video ad is one for the whole run: this screen's handlers go with the screen.
  void OnDestroy () {
    videoView.OnAdClosed -= HandleRewardAdClosing;
    videoView.OnAdFailedToLoad -= HandleRewardAdFailedToLoad;
    videoView.OnAdLeavingApplication -= HandleOnAdLeavingApplication;
    videoView.OnAdLoaded -= HandleRewardAdLoaded;
    videoView.OnAdOpening -= HandleRewardAdOpened;
    videoView.OnAdRewarded -= HandleOnAdRewarded;
    videoView.OnAdStarted -= HandleRewardStarted;
  }
  void Start () {

    videoView = RewardBasedVideoAd.Instance;


    videoView.OnAdClosed += HandleRewardAdClosing;
    videoView.OnAdFailedToLoad += HandleRewardAdFailedToLoad;

    videoView.OnAdLeavingApplication += HandleOnAdLeavingApplication;

    videoView.OnAdLoaded += HandleRewardAdLoaded;

    videoView.OnAdOpening += HandleRewardAdOpened;
    videoView.OnAdRewarded += HandleOnAdRewarded;

    videoView.OnAdStarted += HandleRewardStarted;
    LoadRewardBasedAD ();
  }
  public void Mostrar(){
    ShowRewardBasedAd ();
  }
  private void LoadRewardBasedAD () {
    #if UNITY_ANDROID
    string adUnit = "YOUR_ANDROID_REWARDED_AD_UNIT_ID";
    #elif UNITY_IPHONE
    string adUnit = "YOUR_IOS_REWARDED_AD_UNIT_ID";
    #else
    string adUnit = "";
    #endif
    videoView.LoadAd (new AdRequest.Builder ().Build (), adUnit);
  }

  // Returns an ad request with custom ad targeting.
  private AdRequest createAdRequest () {
    return new AdRequest.Builder ()
      .AddKeyword ("game")
      .SetGender (Gender.Male)
      .SetBirthday (new DateTime (1985, 1, 1))
      .TagForChildDirectedTreatment (false)
      .AddExtra ("color_bg", "9B30FF")
      .Build ();
  }
  private void ShowRewardBasedAd () {
    if (videoView.IsLoaded ()) {
      videoView.Show ();
    } else {
      print ("VideoReward is not ready yet.");
    }
  }

  public void HandleRewardAdLoaded (object sender, EventArgs args) {
    print ("HandleRewardAdLoaded event received.");
  }

  public void HandleRewardAdFailedToLoad (object sender, AdFailedToLoadEventArgs args) {
    print ("HandleRewardAdFailedToLoad event received with message: " + args.Message);
  }

  public void HandleRewardAdOpened (object sender, EventArgs args) {
    print ("HandleRewardAdOpened event received");
  }

  void HandleRewardStarted (object sender, EventArgs args) {
    print ("HandleRewardAdClosing event received");
  }

  void HandleRewardAdClosing (object sender, EventArgs args) {
    print ("HandleRewardAdClosing event received");
    LoadRewardBasedAD ();
  }

  public void HandleOnAdRewarded (object sender, Reward args) {
    print (string.Format ("you just got {0} {1}! ", args.Amount, args.Type));
    game.Rki += args.Amount;
  }

  public void HandleOnAdLeavingApplication (object sender, EventArgs args) {
    print ("HandleRewardAdlLeftApplication event received");
  }
}
