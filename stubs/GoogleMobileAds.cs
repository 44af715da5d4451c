// Stand-in for the mobile ads plug-in (GoogleMobileAds.Api), not its code: no ad service is
// reached; a banner or an interstitial only reports what the player would see.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition
    {
        Top,
        Bottom
    }

    public class BannerView
    {
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.position = position;
        }

        // A loaded banner shows.
        public void LoadAd(AdRequest request)
        {
            Show();
        }

        public void Show()
        {
            Engine.Report("banner " + position + " shown");
        }

        public void Hide()
        {
            Engine.Report("banner " + position + " hidden");
        }

        public void Destroy()
        {
            Engine.Report("banner " + position + " destroyed");
        }
    }

    public class InterstitialAd
    {
        bool loaded;

        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        // The ad shows, the player closes it, and OnAdClosed is raised.
        public void Show()
        {
            loaded = false;
            Engine.Report("interstitial shown");
            Engine.Report("interstitial closed");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            loaded = false;
        }
    }
}
