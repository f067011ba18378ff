/*
 * Runs banner ads on Android. Both constructors fetch the current Unity activity and build one
 * native smart banner from it plus a two-flag array, and the load, show, hide and destroy calls
 * all go to that same banner instance. The listener is only stored at construction. It reaches
 * Java when setBannerAdListener wraps it in a BannerAdListener proxy for the start class.
 * SDKClientFactory creates this class only in Android builds outside the editor.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Android
{
    class AndroidBannerAdClient : BannerAdClient
    {
        private AndroidJavaObject activity;
        private AndroidJavaClass sdkNew;
        private AndroidJavaClass startClass = null;
        private AndroidJavaObject smartBanner = null;
        private IBannerAdListener listener;

        public AndroidBannerAdClient(IBannerAdListener listener)
        {
            this.listener = listener;
            AndroidJavaClass player = new AndroidJavaClass(Utils.UnityActivityClassName);
            activity = player.GetStatic<AndroidJavaObject>("currentActivity");
            sdkNew = new AndroidJavaClass(Utils.SDKNewClassName);
            startClass = new AndroidJavaClass(Utils.StartClassName);
            // The first flag is always true, and the one-argument constructor also passes true as
            // the second, so it behaves like the two-argument form called with showFirst = true.
            bool[] boos = new bool[] { true, true };
            smartBanner = new AndroidJavaObject(Utils.SmartBannerClassName, new object[] { activity, boos });
        }

        public AndroidBannerAdClient(IBannerAdListener listener, bool showFirst)
        {
            this.listener = listener;
            AndroidJavaClass player = new AndroidJavaClass(Utils.UnityActivityClassName);
            activity = player.GetStatic<AndroidJavaObject>("currentActivity");
            sdkNew = new AndroidJavaClass(Utils.SDKNewClassName);
            startClass = new AndroidJavaClass(Utils.StartClassName);
            // Only the second flag is taken from the caller; the first stays true.
            bool[] boos = new bool[] { true, showFirst };
            smartBanner = new AndroidJavaObject(Utils.SmartBannerClassName, new object[] { activity, boos });
        }

        /// <summary>
        /// Wraps the stored listener in a new BannerAdListener proxy and hands it to the start
        /// class's static setter.
        /// </summary>
        public void setBannerAdListener()
        {
            startClass.CallStatic("setUnityBannerAdsListener", new BannerAdListener(listener));
        }

        public void loadBannerAd()
        {
            smartBanner.Call("loadAds");
        }

        public void showBannerAd()
        {
            smartBanner.Call("showAds");
        }

        public void hideBannerAd()
        {
            smartBanner.Call("hideAds");
        }

        public void destroyBannerAd()
        {
            smartBanner.Call("destroyAds");
        }

        /// <summary>
        /// Unlike the banner calls, this goes to a static method of the SDK class, with the
        /// activity and the string as arguments.
        /// </summary>
        public void showTest(string str)
        {
            sdkNew.CallStatic("showTest", activity, str);
        }
    }
}
