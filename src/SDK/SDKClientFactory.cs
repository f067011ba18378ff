using SDK.Android;
using SDK.Common;

namespace SDK
{
    class SDKClientFactory
    {
        public SDKClientFactory()
        {
        }

        /// <summary>
        /// An Android build gets the Android clients; the editor and other platforms get the Dummy
        /// clients, so no call reaches Java classes that are not there.
        /// </summary>
        internal static SDKClient GetISDKClient(SDK.Common.ISDKListener listener)
        {
#if UNITY_ANDROID && !UNITY_EDITOR
            return new AndroidSDKClient(listener);
#else
            return new DummyClient(listener);
#endif
        }

        internal static IntertitialAdClient GetIAdClient(SDK.Common.IAdListener listener)
        {
#if UNITY_ANDROID && !UNITY_EDITOR
            return new AndroidInterstitialAdClient(listener);
#else
            return new DummyAdClient(listener);
#endif
        }

        internal static BannerAdClient GetIBannerAdClient(SDK.Common.IBannerAdListener listener)
        {
#if UNITY_ANDROID && !UNITY_EDITOR
            return new AndroidBannerAdClient(listener);
#else
            return new DummyBannerAdClient(listener);
#endif
        }

        /// <summary>
        /// showFirst becomes the second entry of the flag array passed to the native banner; the
        /// one-argument overload passes true.
        /// </summary>
        internal static BannerAdClient GetIBannerAdClient(SDK.Common.IBannerAdListener listener, bool showFirst)
        {
#if UNITY_ANDROID && !UNITY_EDITOR
            return new AndroidBannerAdClient(listener, showFirst);
#else
            return new DummyBannerAdClient(listener);
#endif
        }

        internal static GAClient GetIGAClient()
        {
#if UNITY_ANDROID && !UNITY_EDITOR
            return new AndroidGAClient();
#else
            return new DummyGAClient();
#endif
        }

        internal static LBClient GetILBClient(SDK.Common.ILBListener listener)
        {
#if UNITY_ANDROID && !UNITY_EDITOR
            return new AndroidLBClient(listener);
#else
            return new DummyLBClient(listener);
#endif
        }
    }
}
