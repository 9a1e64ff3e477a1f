// Stand-in for the AdMob plug-in: no network.
using System;

namespace admob;

public enum AdSize { Banner }

public enum AdPosition { BOTTOM_CENTER }

public class Admob
{
    static Admob instance = new();

    public bool interstitialReady;

    public static Admob Instance()
    {
        return instance;
    }

    public void initAdmob(string bannerId, string interstitialId)
    {
        Console.WriteLine("AdMob started: " + bannerId + ", " + interstitialId);
    }

    public void loadInterstitial()
    {
        // The stub is ready at once; the real plug-in must first fetch the ad over the network.
        interstitialReady = true;
    }

    public bool isInterstitialReady()
    {
        return interstitialReady;
    }

    public void showInterstitial()
    {
        interstitialReady = false;
        Console.WriteLine("Interstitial shown");
    }

    public void showBannerRelative(AdSize size, AdPosition position, int marginY, string name)
    {
        Console.WriteLine(size + " shown at " + position);
    }
}
