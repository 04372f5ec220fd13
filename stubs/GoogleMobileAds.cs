/*
 * Stand-in for the Google Mobile Ads Unity plugin (GoogleMobileAds.Api), which no registry serves
 * and whose ad network this machine cannot reach: a banner prints a line when it is shown (loaded)
 * or hidden. The event-argument classes are empty; only the client interfaces in src name them.
 */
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

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class BannerView
    {
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position) => this.position = position;

        public void LoadAd(AdRequest request) => Console.WriteLine("[banner] " + position + " shown");
        public void Hide() => Console.WriteLine("[banner] " + position + " hidden");
    }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }
}
