using System;
using GoogleMobileAds.Api;
using UnityEngine;

public class AdmobAds: MonoBehaviour {
    public BannerView bannerView;
    InterstitialAd interstitial;
    RewardBasedVideoAd rewardBasedVideo;
    public String androidBanner;
    public String iOSBanner;
    public String androidInterstitial;
    public String iOSInterstitial;

    void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
    }//method

#region Unity lifecycle methods

    public void Start()
    {
#if UNITY_ANDROID || UNITY_IPHONE || UNITY_EDITOR
        // Create the banner and the interstitial.
        RequestBanner();
        RequestInterstitial();
#endif
    }
#endregion

#region Ad Events

    public void RequestBanner()
    {
        string adUnitId;

#if UNITY_EDITOR
        adUnitId = this.androidBanner;
#elif UNITY_IPHONE
        adUnitId = this.iOSBanner;
#else
        adUnitId = this.androidBanner;
#endif

        // Create a smart banner at the top of the screen.
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);

        //Assigns ad banner event handlers to the respective methods
        this.bannerView.OnAdLoaded += this.HandleAdLoaded;
        this.bannerView.OnAdFailedToLoad += this.HandleAdFailedToLoad;
        this.bannerView.OnAdOpening += this.HandleAdOpened;
        this.bannerView.OnAdClosed += this.HandleAdClosed;
        this.bannerView.OnAdLeavingApplication += this.HandleAdLeftApplication;

        // Load a banner ad.
        this.bannerView.LoadAd(this.createAdRequest());
    }//method

    public void RequestInterstitial()
    {
        string adUnitId;

        //get specific Ad ids for the current build target
#if UNITY_EDITOR
        adUnitId = this.androidInterstitial;
#elif UNITY_IPHONE
        adUnitId = this.iOSInterstitial;
#else
         adUnitId = this.androidInterstitial;
#endif

        this.interstitial = new InterstitialAd(adUnitId);

        //Called when an ad request has successfully loaded
        this.interstitial.OnAdLoaded += this.HandleInterstitialLoaded;
        //Called when an ad request failed to load.
        this.interstitial.OnAdFailedToLoad += this.HandleInterstitialFailedToLoad;
        //Called when an ad is shown
        this.interstitial.OnAdOpening += this.HandleInterstitialOpened;
        //cALLED WHEN the ad is closed
        this.interstitial.OnAdClosed += this.HandleInterstitialClosed;
        //Called when the ad click caused the user to leave the application
        this.interstitial.OnAdLeavingApplication += this.HandleInterstitialLeftApplication;

        //Load the interstitial
        this.interstitial.LoadAd(this.createAdRequest());
    }//method

    // Returns an ad request with custom ad targeting.
    AdRequest createAdRequest()
    {
        return new AdRequest.Builder()
                    .AddTestDevice(AdRequest.TestDeviceSimulator)
                    .AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
                    .AddKeyword("game")
                    .SetGender(Gender.Male)
                    .SetBirthday(new DateTime(1985, 1, 1))
                    .TagForChildDirectedTreatment(false)
                    .AddExtra("color_bg", "9B30FF")
                    .Build();
    }//method

    //Returns true if the interstitial is loaded / ready to be shown
    public Boolean IsInterstitialAvailable()
    {
        return this.interstitial.IsLoaded();
    }//method

    //******************call this method to show the interstitial normally in the scene*******************
    public void ShowInterstitial()
    {
        if (this.interstitial.IsLoaded())
        {
            interstitial.Show();
        }//inner if
        else
        {
            MonoBehaviour.print("Interstitial is not ready yet.");
        }
        //load another interstitial for the next screen change or user action
        RequestInterstitial();
    }//method

    //Attaches banner to scene
    public void ShowBanner()
    {
        bannerView.Show();
    }//method

  
    #region Banner callback handlers

    /// <summary>
    /// Called when the result of an ad request is a success. Addisplayed sucessfully
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="args"></param>
    public void HandleAdLoaded(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdLoaded event received.");
    }//method

    /// <summary>
    /// Called when the result of an ad request is a failure - might happen when you don't have a faily fast- internet connection
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="args"></param>
    public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        MonoBehaviour.print("HandleFailedToReceiveAd event received with message: " + args.Message);
    }//method

    /// <summary>
    /// Called when the user clicks on an ad exposing the user to something else
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="args"></param>
    public void HandleAdOpened(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdOpened event received");
    }//method

    void HandleAdClosing(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdClosing event received");
    }//method

    /// <summary>
    /// Called when the user exits whatever the screen the user clicked on was
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="args"></param>
    public void HandleAdClosed(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdClosed event received");
    }//method

    /// <summary>
    /// Called when the click on this ad leaves your ad
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="args"></param>
    public void HandleAdLeftApplication(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdLeftApplication event received");
    }//method

    #endregion

    #region Interstitial callback handlers
    /// <summary>
    /// Called when an the interstitial ad request has successfully loaded
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="args"></param>
    public void HandleInterstitialLoaded(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialLoaded event received.");
    }//method

    /// <summary>
    /// Called when an the interstitial ad request failed to load
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="args"></param>
    public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialFailedToLoad event received with message: " + args.Message);
    }//method

    /// <summary>
    /// Called when the interstital ad is shown on the screen exposing the user to something else
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="args"></param>
    public void HandleInterstitialOpened(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialOpened event received");
    }//method

    void HandleInterstitialClosing(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialClosing event received");
    }

    /// <summary>
    /// Called when the user removes the interstitial ad from view nad returns to your app
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="args"></param>
    public void HandleInterstitialClosed(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialClosed event received");
    }//method

    /// <summary>
    /// Called when the click on this ad leaves this app or exposes you to another app
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="args"></param>
    public void HandleInterstitialLeftApplication(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialLeftApplication event received");
    }//method

    #endregion
#endregion
}
