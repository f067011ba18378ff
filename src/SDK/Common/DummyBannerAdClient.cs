/*
 * Replaces the banner client outside Android. Apart from setBannerAdListener and showTest, every
 * call logs and then reports failure at once through the listener with the error "not Android
 * platform", so AdFailed subscribers fire synchronously. No open, dismiss or loaded callback is
 * ever raised.
 */
using SDK.Common;
using UnityEngine;


namespace SDK.Common
{
    class DummyBannerAdClient : BannerAdClient
    {
        private IBannerAdListener listener;

        public DummyBannerAdClient(IBannerAdListener listener)
        {
            this.listener = listener;
            Debug.Log("Created DummyBannerAdClient");
        }

        public void setBannerAdListener()
        {
            Debug.Log("Dummy set banner ads listener");
        }

        public void loadBannerAd()
        {
            Debug.Log("Dummy loadBannerAd");
            // The failure reaches BannerAdControl.AdFailed before this method returns.
            listener.OnFailedListener("not Android platform");
        }

        public void showBannerAd()
        {
            Debug.Log("Dummy showBannerAd");
            listener.OnFailedListener("not Android platform");
        }

        public void hideBannerAd()
        {
            Debug.Log("Dummy hideBannerAd");
            listener.OnFailedListener("not Android platform");
        }

        public void destroyBannerAd()
        {
            Debug.Log("Dummy destroyBannerAd");
            listener.OnFailedListener("not Android platform");
        }

        public void showTest(string str)
        {
            Debug.Log("Dummy " + str);
        }
    }
}
