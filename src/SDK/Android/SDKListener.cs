/*
 * Proxies the Java SDK listener interface. It forwards its four parameterless callbacks (finished,
 * finished-execute, error and resume) to the ISDKListener that was given to startSDK.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Android
{
    class SDKListener : AndroidJavaProxy
    {
        private ISDKListener listener;

        internal SDKListener(ISDKListener listener) : base(Utils.UnitySDKListenerClassName)
        {
            this.listener = listener;
        }

        void OnFinishedListener()
        {
            listener.OnFinishedListener();
        }

        void OnFinishedExcuteListener()
        {
            listener.OnFinishedExcuteListener();
        }

        void OnErrorListener()
        {
            listener.OnErrorListener();
        }

        void OnResume()
        {
            listener.OnResume();
        }
    }
}
