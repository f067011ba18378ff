/*
 * Drives each SDK control and its client, and checks the results two ways: through the event args
 * the controls raise, and through console text captured by SceneTest's Log. The first test
 * subscribes handlers, then calls each control and asserts on what was captured. The second test
 * builds the Android clients directly and asserts that each one logged a Java class, a method and
 * its arguments.
 */
using SDK.Android;
using SDK.Api;
using SDK.Common;
using Xunit;

public class SDKTests : SceneTest
{
    [Fact]
    public void OffAndroidEachControlReachesItsDummyClient()
    {
        InterstitialAdControl interstitial = new InterstitialAdControl();
        AdListenerEventAgr failed = null;
        // The handler must be attached before showAd so the AdFailed event it raises is captured;
        // otherwise failed stays null and the next assertion throws.
        interstitial.AdFailed += (sender, e) => failed = e;
        interstitial.showAd("x");
        Assert.Equal("x", failed.param);
        interstitial.showTest("interstitial test");
        Assert.Contains("Dummy interstitial test", Log);

        BannerAdControl banner = new BannerAdControl(false);
        AdListenerEventAgr bannerFailed = null;
        banner.AdFailed += (sender, e) => bannerFailed = e;
        banner.showBannerAd();
        // This error text is what the banner path reports when it is not on Android.
        Assert.Equal("not Android platform", bannerFailed.error);

        Assert.False(new LBControl().isSignedIn());
        new GAControl().trackScreenView("Some Screen");
        Assert.Contains("GA track screen view = Some Screen", Log);

        SDKControl sdk = new SDKControl();
        string raised = "";
        sdk.SDKFinishedListener += (sender, e) => raised += "finished ";
        sdk.SDKFinishedExcuteListener += (sender, e) => raised += "excute ";
        sdk.SDKErrorListener += (sender, e) => raised += "error ";
        sdk.SDKOnResume += (sender, e) => raised += "resume";
        // The calls go through the ISDKListener interface, so each callback is checked to raise
        // its matching event exactly once.
        ISDKListener listener = sdk;
        listener.OnFinishedListener();
        listener.OnFinishedExcuteListener();
        listener.OnErrorListener();
        listener.OnResume();
        // The four handlers append "finished ", "excute ", "error " and "resume" in turn, so the
        // exact string also proves the events fired in call order.
        Assert.Equal("finished excute error resume", raised);
        sdk.startSDK();
        sdk.showTest("sdk test");
        Assert.Contains("Dummy start SDK", Log);
        Assert.Contains("Dummy sdk test", Log);
    }

    // What the factory hands out in the Android build: each call names its Java class and method.
    [Fact]
    public void AndroidClientsCallTheirJavaClasses()
    {
        new AndroidSDKClient(new SDKControl()).exitApp();
        new AndroidInterstitialAdClient(new InterstitialAdControl()).showAd("x");
        // Building the banner client logs the SmartBanner constructor with the activity and a flag
        // array; showBannerAd then logs showAds.
        new AndroidBannerAdClient(new BannerAdControl(), false).showBannerAd();
        new AndroidGAClient().trackScreenView("Map Screen");
        new AndroidLBClient(new LBControl()).submitScore("board", 5);
        // Every expected Java call passes this activity string, so it is defined once here.
        const string activity = "com.unity3d.player.UnityPlayer.currentActivity";
        Assert.Contains("Java com.master.sdknew.helper.Notif.showEndNotif(" + activity + ")", Log);
        Assert.Contains("Java com.master.sdknew.ads.SmartAdsControl.showIntersAds(x, " + activity + ")", Log);
        Assert.Contains("Java com.master.sdknew.ads.SmartBanner.new(" + activity + ", [True, False])", Log);
        Assert.Contains("Java com.master.sdknew.ads.SmartBanner.showAds()", Log);
        Assert.Contains("Java com.master.sdknew.helper.GATracker.trackScreenView(" + activity + ", Map Screen)", Log);
        // Building the LB client registers a listener on the activity class before submitScore is
        // called.
        Assert.Contains("Java com.master.sdknew.unity.UnityMyActivity.setUnityLBListener(com.master.sdknew.unity.UnityLBListener)", Log);
        Assert.Contains("Java com.master.sdknew.unity.LBControl.submitScore(board, 5)", Log);
    }
}
