/*
 * Replaces the leaderboard client outside Android. Every call only writes its name and arguments
 * to the log, and isSignedIn always reports false. The listener is discarded in the constructor,
 * so LBControl.LBOnActivityResult never fires. Code written against this client therefore never
 * sees a signed-in player or an activity result.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Common
{
    class DummyLBClient : LBClient
    {
        /// <summary>
        /// The listener is not kept, so no callback can ever reach LBControl.
        /// </summary>
        public DummyLBClient(ILBListener listener)
        {
            Debug.Log("Created DummyLBClient");
        }

        public void init()
        {
            Debug.Log("Dummy LB init");
        }

        public void connect()
        {
            Debug.Log("Dummy LB connect");
        }

        public void disConnect()
        {
            Debug.Log("Dummy LB disConnect");
        }

        public void signin()
        {
            Debug.Log("Dummy LB signin");
        }

        public void signout()
        {
            Debug.Log("Dummy LB signout");
        }

        public bool isSignedIn()
        {
            Debug.Log("Dummy LB isSignedIn");
            // Always false, so code that waits for sign-in before submitting scores never takes
            // the signed-in path here.
            return false;
        }

        public void showAllLeaderboards()
        {
            Debug.Log("Dummy LB showAllLeaderboards");
        }

        public void showLeaderboard(string leaderboardID)
        {
            Debug.Log("Dummy LB showLeaderboard: "+ leaderboardID );
        }

        public void showAchievements()
        {
            Debug.Log("Dummy LB showAchievements");
        }

        public void unlockAchievement(string achievementID)
        {
            Debug.Log("Dummy LB unlockAchievement: " + achievementID);
        }

        public void incrementAchievement( string achievementID, int score)
        {
            Debug.Log("Dummy LB incrementAchievement: " + achievementID +" & score = "+ score);
        }

        public void submitScore(string leaderboardID, int score)
        {
            Debug.Log("Dummy LB submitScore: id=" + leaderboardID+" & score="+score);
        }

        public void onActivityResult(int requestCode, int resultCode)
        {
            // The codes are only logged; nothing is echoed back as an LBOnActivityResult event.
            Debug.Log("Dummy LB onActivityResult: requestCode = "+ requestCode + ", resultCode = "+ resultCode);
        }

        public void showTest(string str)
        {
            Debug.Log("Dummy " + str);
        }
    }
}
