/*
 * Runs leaderboards, achievements and sign-in on Android through a native control object. The
 * object is built from the current activity, and most calls go to its instance methods. The
 * constructor also registers the ILBListener proxy straight away, so activity-result callbacks are
 * wired without any further call, unlike the ad clients. Two handles to the same Java class are
 * kept: one as a class for static calls, and one as an instance built with the activity.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Android
{
    class AndroidLBClient : LBClient
    {
        private AndroidJavaObject activity;
        private AndroidJavaClass unityMyActivity = null;
        private AndroidJavaClass lbControlClass = null;
        private AndroidJavaObject lbControl = null;
        private ILBListener listener;

        public AndroidLBClient(ILBListener listener)
        {
            this.listener = listener;
            AndroidJavaClass player = new AndroidJavaClass(Utils.UnityActivityClassName);
            activity = player.GetStatic<AndroidJavaObject>("currentActivity");
            unityMyActivity = new AndroidJavaClass(Utils.UnityMyActivityClassName);
            lbControlClass = new AndroidJavaClass(Utils.LBControlClassName);
            lbControl = new AndroidJavaObject(Utils.LBControlClassName, new object[] { activity });
            // Registration happens during construction, so LBControl never needs a separate setup
            // call before results can arrive.
            setUnityLBListener();
        }

        public void setUnityLBListener()
        {
            unityMyActivity.CallStatic("setUnityLBListener", new LBListener(listener));
        }

        /// <summary>
        /// Passes the activity again, even though the control object was already constructed with
        /// it.
        /// </summary>
        public void init()
        {
            lbControl.Call("init", activity);
        }

        public void connect()
        {
            lbControl.Call("connect");
        }

        public void disConnect()
        {
            lbControl.Call("disConnect");
        }

        public void signin()
        {
            lbControl.Call("signin");
        }

        public void signout()
        {
            lbControl.Call("signout");
        }

        public bool isSignedIn()
        {
            return lbControl.Call<bool>("isSignedIn");
        }

        public void showAllLeaderboards()
        {
            lbControl.Call("showAllLeaderboards", activity);
        }

        public void showLeaderboard(string leaderboardID)
        {
            lbControl.Call("showLeaderboard", activity, leaderboardID);
        }

        public void showAchievements()
        {
            lbControl.Call("showAchievements", activity);
        }

        public void unlockAchievement(string achievementID)
        {
            lbControl.Call("unlockAchievement", achievementID);
        }

        /// <summary>
        /// score is passed through as given; the Java side decides what the increment means.
        /// </summary>
        public void incrementAchievement( string achievementID, int score)
        {
            lbControl.Call("incrementAchievement", achievementID, score);
        }

        public void submitScore(string leaderboardID, int score)
        {
            lbControl.Call("submitScore", leaderboardID, score);
        }

        /// <summary>
        /// Pushes activity-result codes into the native control. This is the opposite direction
        /// from LBListener, which carries codes out to C#.
        /// </summary>
        public void onActivityResult(int requestCode, int resultCode)
        {
            lbControl.Call("onActivityResult", requestCode, resultCode);
        }

        public void showTest(string str)
        {
            // The only static call here; it goes to the class handle rather than the instance.
            lbControlClass.CallStatic("showTest", activity, str);
        }
    }
}
