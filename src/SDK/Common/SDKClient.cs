namespace SDK.Common
{
    /// <summary>
    /// What SDKControl calls: the Android client passes each call to the Java SDK, the Dummy client
    /// only logs.
    /// </summary>
    public interface SDKClient
    {
        void startSDK();

        void exitApp();

        void onResumeDA();

        void showTest(string str);
    }
}
