/*
 * Carries interstitial ad callbacks from Java to C#. It proxies the Java interface named by
 * Utils.UnityAdsListenerClassName, and each callback is passed unchanged to the wrapped
 * IAdListener by matching method name.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Android
{
    class AdListener : AndroidJavaProxy
    {
        private IAdListener listener;

        internal AdListener(IAdListener listener) : base(Utils.UnityAdsListenerClassName)
        {
            this.listener = listener;
        }

        void OnOpendListener(string adsType, string param)
        {
            listener.OnOpendListener(adsType, param);
        }

        void OnFailedListener(string adsType, string param, string error)
        {
            listener.OnFailedListener(adsType, param, error);
        }

        void OnDismissListener(string adsType, string param)
        {
            listener.OnDismissListener(adsType, param);
        }
    }
}
