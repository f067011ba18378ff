namespace SDK.Common
{
    /// <summary>
    /// SDKControl's callbacks, which the Java SDK calls through SDKListener.
    /// </summary>
    public interface ISDKListener
    {
        void OnFinishedListener();

        void OnFinishedExcuteListener();

        void OnErrorListener();

        void OnResume();
    }
}
