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
        /// The factory always returns an Android client; the Dummy clients are never chosen here,
        /// so editor and non-Android runs still reach the Java classes.
        /// </summary>
        internal static SDKClient GetISDKClient(SDK.Common.ISDKListener listener)
        {

            return new AndroidSDKClient(listener);
        }

        internal static IntertitialAdClient GetIAdClient(SDK.Common.IAdListener listener)
        {
            return new AndroidInterstitialAdClient(listener);
        }

        internal static BannerAdClient GetIBannerAdClient(SDK.Common.IBannerAdListener listener)
        {
            return new AndroidBannerAdClient(listener);
        }

        /// <summary>
        /// showFirst becomes the second entry of the flag array passed to the native banner; the
        /// one-argument overload passes true.
        /// </summary>
        internal static BannerAdClient GetIBannerAdClient(SDK.Common.IBannerAdListener listener, bool showFirst)
        {
            return new AndroidBannerAdClient(listener, showFirst);
        }

        internal static GAClient GetIGAClient()
        {
            return new AndroidGAClient();
        }

        internal static LBClient GetILBClient(SDK.Common.ILBListener listener)
        {
            return new AndroidLBClient(listener);
        }
    }
}
