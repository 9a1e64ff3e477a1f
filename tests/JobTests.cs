/*
 * Drives the ad and menu scripts through the stubs and checks their effects through captured
 * console text, the shared Admob instance and SceneManager.lastLoaded, all static and so shared
 * between tests.
 */
using admob;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class JobTests
{
    [Fact]
    public void StartShowsBannerThenButtonsOpenScenesOrQuit()
    {
        var output = new System.IO.StringWriter();
        // Every stub print now lands in one string, so the whole call order is compared at once.
        System.Console.SetOut(output);
        MonoBehaviour.RunStart(new AdManager { bannerid = "b", intersialid = "i" });
        var menu = new gestionButton();
        menu.startbutton();
        menu.Gobutton();
        menu.normalbuttonn();
        menu.quitbutton();
        Assert.Equal("AdMob started: b, i\nBanner shown at BOTTOM_CENTER\nScene 2 loaded\nInterstitial shown\nScene 1 loaded\nInterstitial shown\nScene 3 loaded\nInterstitial shown\nApplication quit\n", output.ToString());
    }

    [Fact]
    public void NoInterstitialReadyLoadsOnlyWhenLoding()
    {
        var ads = new AdManager();
        // Clearing the flag first means any later ready state comes only from showintersial.
        Admob.Instance().interstitialReady = false;
        ads.showintersial(false);
        Assert.False(Admob.Instance().interstitialReady);
        ads.showintersial(true);
        Assert.True(Admob.Instance().interstitialReady);
    }

    [Fact]
    public void LoadingBarOpensSceneZeroOnceFull()
    {
        var other = new gestionButton { sliderloding = new Slider() };
        MonoBehaviour.RunStart(other);
        MonoBehaviour.RunStart(new gestionButton { tag = "loading", sliderloding = new Slider() });
        // After 100 one-second frames scene 0 must still be unloaded; the 101st frame is expected
        // to load it.
        for (int frame = 0; frame < 100; frame++)
            MonoBehaviour.Update(1f);
        Assert.NotEqual(0, SceneManager.lastLoaded);
        MonoBehaviour.Update(1f);
        Assert.Equal(0, SceneManager.lastLoaded);
        // The script without the loading tag never moves its slider off 0.
        Assert.Equal(0f, other.sliderloding.value);
    }
}
