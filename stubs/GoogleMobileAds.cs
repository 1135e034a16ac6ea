// Stand-in for the Google Mobile Ads (AdMob) SDK. There is no ad network here: an ad request loads
// a blank ad at once and raises OnAdLoaded, unless a test's own call (the internal noFill flag) has
// it fail. The enums AdPosition and Gender come from src/.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }//class

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message;
    }//class

    public class RewardBasedVideoAd
    {
    }//class

    // Keeps what it is given.
    public class AdRequest
    {
        public const string TestDeviceSimulator = "SIMULATOR";
        public readonly List<string> TestDevices = new List<string>();
        public readonly List<string> Keywords = new List<string>();
        public readonly Dictionary<string, string> Extras = new Dictionary<string, string>();
        public Gender Gender;
        public DateTime Birthday;
        public bool TagForChildDirectedTreatment;

        public class Builder
        {
            readonly AdRequest request = new AdRequest();

            public Builder AddTestDevice(string deviceId)
            {
                request.TestDevices.Add(deviceId);
                return this;
            }//method

            public Builder AddKeyword(string keyword)
            {
                request.Keywords.Add(keyword);
                return this;
            }//method

            public Builder SetGender(Gender gender)
            {
                request.Gender = gender;
                return this;
            }//method

            public Builder SetBirthday(DateTime birthday)
            {
                request.Birthday = birthday;
                return this;
            }//method

            public Builder TagForChildDirectedTreatment(bool tagForChildDirectedTreatment)
            {
                request.TagForChildDirectedTreatment = tagForChildDirectedTreatment;
                return this;
            }//method

            public Builder AddExtra(string key, string value)
            {
                request.Extras[key] = value;
                return this;
            }//method

            public AdRequest Build()
            {
                return request;
            }//method
        }//class
    }//class

    // What the banner and the interstitial share: their events and loading.
    public class Ad
    {
        internal static bool noFill;
        protected bool loaded;
        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdOpening;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<EventArgs> OnAdLeavingApplication;

        public void LoadAd(AdRequest request)
        {
            loaded = !noFill;
            if (loaded) OnAdLoaded?.Invoke(this, EventArgs.Empty);
            else OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "No fill" });
        }//method

        protected void Opening()
        {
            OnAdOpening?.Invoke(this, EventArgs.Empty);
        }//method
    }//class

    public class BannerView : Ad
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
        }//constructor

        public void Show()
        {
            Console.WriteLine("AdMob: banner shown");
        }//method
    }//class

    public class InterstitialAd : Ad
    {
        public InterstitialAd(string adUnitId)
        {
        }//constructor

        public bool IsLoaded()
        {
            return loaded;
        }//method

        // Opens the loaded ad and uses it up.
        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Opening();
        }//method
    }//class
}
