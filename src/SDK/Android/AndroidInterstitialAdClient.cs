/*
 * Runs interstitial ads on Android across two Java classes. The start class takes listener
 * registration and the combined load-and-show calls, and the smart-ads class takes separate load
 * and show calls. Most operations have one form that passes the current Unity activity and one
 * that omits it, and Java picks between them by argument count.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Android
{
    class AndroidInterstitialAdClient : IntertitialAdClient
    {
        private AndroidJavaObject activity;
        private AndroidJavaClass sdkNew;
        private AndroidJavaClass startClass = null;
        private AndroidJavaClass smartAdsControl = null;
        private IAdListener listener;

        public AndroidInterstitialAdClient(IAdListener listener)
        {
            this.listener = listener;
            AndroidJavaClass player = new AndroidJavaClass(Utils.UnityActivityClassName);
            activity = player.GetStatic<AndroidJavaObject>("currentActivity");
            sdkNew = new AndroidJavaClass(Utils.SDKNewClassName);
            startClass = new AndroidJavaClass(Utils.StartClassName);
            smartAdsControl = new AndroidJavaClass(Utils.SmartAdsClassName);
        }

        public void setAdListener()
        {
            // Until this runs, the stored IAdListener is not connected to any Java callback.
            startClass.CallStatic("setUnityAdsListener", new AdListener(listener));
        }

        /// <summary>
        /// The bool comes straight from the Java method.
        /// </summary>
        public bool loadAndShow(string param)
        {
            return startClass.CallStatic<bool>("loadAndShowIntersAd", param, activity);
        }

        /// <summary>
        /// Calls the same Java method name as loadAndShow but without the activity.
        /// </summary>
        public bool loadAndShowWithoutActivity(string param)
        {
            return startClass.CallStatic<bool>("loadAndShowIntersAd", param);
        }

        public void loadAd(string param)
        {
            // Any exception from the Java call is caught and discarded, so a failed load returns
            // normally and gives the caller no sign of the failure.
            try
            {
                smartAdsControl.CallStatic("loadIntersAds", param, activity);
            }
            catch
            {
            }
        }

        public void loadAdWithoutActivity(string param)
        {
            try
            {
                smartAdsControl.CallStatic("loadIntersAds", param);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike the load calls, this is not wrapped in try/catch, so an exception from Java
        /// reaches the caller.
        /// </summary>
        public void showAd(string param)
        {
            smartAdsControl.CallStatic("showIntersAds", param, activity);
        }

        public void showTest(string str)
        {
            sdkNew.CallStatic("showTest", activity, str);
        }
    }
}
