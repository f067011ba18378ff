/*
 * Gives game code one interface to leaderboards and achievements. The constructor gets a platform
 * LBClient with this object as its listener, and every public method forwards to it. The Android
 * client registers its Java proxy inside its own constructor, so LBOnActivityResult can fire with
 * no setup call. The Dummy client ignores the listener, so the event never fires outside Android.
 */
using SDK.Common;
using System;

namespace SDK.Api
{
    public class LBControl : ILBListener
    {
        public event EventHandler<LBListenerEventAgr> LBOnActivityResult = delegate { };

        private LBClient client;

        public LBControl()
        {
            client = SDKClientFactory.GetILBClient(this);
        }

        /// <summary>
        /// The native result code arrives as requestResult1 and is stored in the event's
        /// requestResult property.
        /// </summary>
        void ILBListener.OnActivityResult(int requestCode1, int requestResult1)
        {
            LBListenerEventAgr e = new LBListenerEventAgr();
            e.requestCode = requestCode1;
            e.requestResult = requestResult1;
            this.LBOnActivityResult(this, e);
        }

        public void init()
        {
            client.init();
        }

        public void connect()
        {
            client.connect();
        }

        public void disConnect()
        {
            client.disConnect();
        }

        public void signin()
        {
            client.signin();
        }

        public void signout()
        {
            client.signout();
        }

        /// <summary>
        /// The Dummy client always returns false.
        /// </summary>
        public bool isSignedIn()
        {
            return client.isSignedIn();
        }

        public void showAllLeaderboards()
        {
            client.showAllLeaderboards();
        }

        public void showLeaderboard(string leaderboardID)
        {
            client.showLeaderboard(leaderboardID);
        }

        public void showAchievements()
        {
            client.showAchievements();
        }

        public void unlockAchievement(string achievementID)
        {
            client.unlockAchievement(achievementID);
        }

        public void incrementAchievement( string achievementID, int score)
        {
            client.incrementAchievement(achievementID, score);
        }

        public void submitScore(string leaderboardID, int score)
        {
            client.submitScore(leaderboardID, score);
        }

        /// <summary>
        /// Sends codes down to the native control; codes coming back up arrive through
        /// LBOnActivityResult instead.
        /// </summary>
        public void onActivityResult(int requestCode, int resultCode)
        {
            client.onActivityResult(requestCode, resultCode);
        }

        public void showTest(string str)
        {
            client.showTest(str);
        }
    }
}
