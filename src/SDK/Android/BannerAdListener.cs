/*
 * Proxies the Java banner listener interface and forwards its four callbacks to the C#
 * IBannerAdListener. Unlike the interstitial proxy, no callback carries an ad type or param; only
 * a failure carries an error string.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Android
{
    class BannerAdListener : AndroidJavaProxy
    {
        private IBannerAdListener listener;

        internal BannerAdListener(IBannerAdListener listener) : base(Utils.UnityBannerAdsListenerClassName)
        {
            this.listener = listener;
        }

        void OnOpendListener()
        {
            listener.OnOpendListener();
        }

        void OnFailedListener(string error)
        {
            listener.OnFailedListener(error);
        }

        void OnDismissListener()
        {
            listener.OnDismissListener();
        }

        void OnLoadedListener()
        {
            listener.OnLoadedListener();
        }
    }
}
