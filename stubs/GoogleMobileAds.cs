// Stand-in for Google's AdMob plug-in (GoogleMobileAds.Api), an ad service that is not rebuilt here:
// a blank interstitial ad is always there; LoadAd raises OnAdLoaded, Show prints "ad shown" and raises OnAdClosed.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class InterstitialAd
    {
        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            OnAdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public void Show()
        {
            Console.WriteLine("ad shown");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
