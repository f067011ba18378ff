namespace SDK.Common
{
    /// <summary>
    /// LBControl's callback, which the Java leaderboard calls through LBListener.
    /// </summary>
    public interface ILBListener
    {
        void OnActivityResult(int requestCode, int resultCode);
    }
}
