using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    // Defines a client that implements Google Mobile Ads banner functionality.
    internal interface IBannerClient
    {
        // Raised when an ad is loaded into the banner view.
        event EventHandler<EventArgs> OnAdLoaded;

        // Raised when an ad fails to load into the banner view.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when an ad opens an overlay that covers the screen.
        event EventHandler<EventArgs> OnAdOpening;

        // Raised when an ad is closed.
        event EventHandler<EventArgs> OnAdClosed;

        // Raised when an ad is leaving the application (e.g. to go to the browser).
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a banner client.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Adds a banner client to the view hierarchy.
        void LoadAd(AdRequest request);

        // Moves the banner client to be visible.
        void ShowBannerView();

        // Hides the banner client from view.
        void HideBannerView();

        // Destroys the banner client.
        void DestroyBannerView();
    }
}
