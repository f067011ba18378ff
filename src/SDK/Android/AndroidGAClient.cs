/*
 * Forwards analytics tracking on Android to static methods of the Java tracker class, with the
 * current Unity activity as the first argument of each tracking call. The activity and the class
 * handle are fetched once in the constructor and reused for every call.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Android
{
    class AndroidGAClient : GAClient
    {
        private AndroidJavaObject activity;
        private AndroidJavaClass gaTracker = null;

        public AndroidGAClient()
        {
            AndroidJavaClass player = new AndroidJavaClass(Utils.UnityActivityClassName);
            activity = player.GetStatic<AndroidJavaObject>("currentActivity");
            gaTracker = new AndroidJavaClass(Utils.GATrackerClassName);
        }

        public void trackAppView()
        {
            gaTracker.CallStatic("trackAppView", activity);
        }

        public void trackScreenView(string screenName)
        {
            gaTracker.CallStatic("trackScreenView", activity, screenName);
        }

        public void trackEvent(string screenName, string category, string action, string label)
        {
            gaTracker.CallStatic("trackEvent", activity, screenName, category, action, label);
        }

        /// <summary>
        /// Asks the activity itself for its package name, not the tracker. DummyGAClient returns an
        /// empty string here instead.
        /// </summary>
        public string getPackageName()
        {
            return activity.Call<string>("getPackageName");
        }
    }
}
