/*
 * Initializes the AdMob plugin at startup with the banner and interstitial IDs, shows a bottom
 * banner and keeps one interstitial preloaded; other scripts reach it through the static instance,
 * which is set only once Start runs.
 */
using UnityEngine;
using admob;

public class AdManager : MonoBehaviour
{

    public string bannerid = "", intersialid = "";

    public static AdManager instance { get; set; }



    private void Start()
    {
        instance = this;
        DontDestroyOnLoad(this);

        Admob.Instance().initAdmob(bannerid, intersialid);
        Admob.Instance().loadInterstitial();
        showbanner();

       
    }
    public void showbanner()
    {
        Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.BOTTOM_CENTER, 5, "defaultBanner");
    }
    public void showintersial(bool loding)
    {
        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            // Reload straight after showing so the next call finds an ad ready.
            Admob.Instance().loadInterstitial();
        }
        else if (Admob.Instance().isInterstitialReady() == false && loding)
        {
            Admob.Instance().loadInterstitial();
        }
    }
}
