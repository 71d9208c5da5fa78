// Stand-in for Google's mobile ads SDK, written for this project. There is no network and no ad:
// Initialize keeps the app id, and a loaded banner goes into BannerView.OnScreen, where the host
// can read what would be shown, until Destroy takes it off.
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        /// <summary>The app id the game started the SDK with, for the host to read.</summary>
        public static string AppId { get; set; }

        public static void Initialize(string appId) => AppId = appId;
    }

    public enum AdPosition
    {
        Top,
        TopRight,
    }

    public sealed class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public sealed class AdRequest
    {
        public IReadOnlyList<string> TestDevices { get; private set; }

        public sealed class Builder
        {
            readonly List<string> testDevices = new List<string>();

            public Builder AddTestDevice(string deviceId)
            {
                testDevices.Add(deviceId);
                return this;
            }

            public AdRequest Build() => new AdRequest { TestDevices = testDevices.ToArray() };
        }
    }

    public sealed class BannerView
    {
        public static readonly List<BannerView> OnScreen = new List<BannerView>();

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            AdUnitId = adUnitId;
            Size = adSize;
            Position = position;
        }

        public string AdUnitId { get; }
        public AdSize Size { get; }
        public AdPosition Position { get; }
        public AdRequest Request { get; private set; }

        public void LoadAd(AdRequest request)
        {
            Request = request;
            OnScreen.Add(this);
        }

        public void Destroy() => OnScreen.Remove(this);
    }
}
