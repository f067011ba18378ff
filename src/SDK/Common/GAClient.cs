namespace SDK.Common
{
    /// <summary>
    /// What GAControl calls: the Android client passes each call to the Java tracker, the Dummy
    /// client only logs.
    /// </summary>
    public interface GAClient
    {
        void trackAppView();

        void trackScreenView(string screenName);

        void trackEvent(string screenName, string category, string action, string label);

        string getPackageName();
    }
}
