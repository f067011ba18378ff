/*
 * Runs SDK startup, exit and resume on Android through three Java classes, all fetched along with
 * the current activity in the constructor. startSDK is the only place the stored listener is used:
 * each call wraps it in a new SDKListener proxy for the SDK's start method.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Android
{
    class AndroidSDKClient : SDKClient
    {
        private AndroidJavaObject activity;
        private AndroidJavaClass sdkNew;
        private AndroidJavaClass notif = null;
        private AndroidJavaClass startClass = null;
        private ISDKListener listener;

        public AndroidSDKClient(ISDKListener listener)
        {
            this.listener = listener;
            AndroidJavaClass player = new AndroidJavaClass(Utils.UnityActivityClassName);
            activity = player.GetStatic<AndroidJavaObject>("currentActivity");
            sdkNew = new AndroidJavaClass(Utils.SDKNewClassName);
            startClass = new AndroidJavaClass(Utils.StartClassName);
            notif = new AndroidJavaClass(Utils.NotifClassName);
        }

        public void startSDK()
        {
            sdkNew.CallStatic("start", activity, new SDKListener(listener));
        }

        /// <summary>
        /// On Android the exit request becomes a call to showEndNotif with the activity.
        /// DummyClient instead quits the application directly.
        /// </summary>
        public void exitApp()
        {
            notif.CallStatic("showEndNotif", activity);
        }

        public void onResumeDA()
        {
            startClass.CallStatic("onResumeDA");
        }

        public void showTest(string str)
        {
            sdkNew.CallStatic("showTest", activity, str);
        }
    }
}
