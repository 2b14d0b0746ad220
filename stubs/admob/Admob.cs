// Stand-in for the admob ad plug-in (an ad service): prints what it is asked to show; serves no ads.
using System;

namespace admob
{
    public class Admob
    {
        static Admob instance;
        bool interstitialLoaded;

        public static Admob Instance() => instance ??= new Admob();

        public void initAdmob(string bannerId, string interstitialId) => Console.WriteLine("[admob] init");

        public void showBannerRelative(AdSize size, int position, int marginY, string instanceName) =>
            Console.WriteLine("[admob] banner " + size.name + " at position " + position);

        public void loadInterstitial()
        {
            interstitialLoaded = true;
            Console.WriteLine("[admob] interstitial loaded");
        }

        // Ready once loaded and until shown.
        public bool isInterstitialReady() => interstitialLoaded;

        public void showInterstitial()
        {
            interstitialLoaded = false;
            Console.WriteLine("[admob] interstitial shown");
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize { name = "Banner" };
        public string name;
    }

    public static class AdPosition
    {
        public const int TOP_CENTER = 1;
    }
}
