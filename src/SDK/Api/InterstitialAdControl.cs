/*
 * Gives game code one interface to interstitial ads. The constructor gets a platform client with
 * this object as its listener, the public methods forward to it, and the three explicit
 * IAdListener methods turn client callbacks into events. Each event gets a new AdListenerEventAgr
 * carrying the ad type and param from the callback. On Android, callbacks flow only after
 * setAdListener has registered the Java proxy.
 */
using SDK.Common;
using System;

namespace SDK.Api
{
    public class InterstitialAdControl : IAdListener
    {
        /// <summary>
        /// The empty delegate means raising the event with no subscribers does not fail.
        /// </summary>
        public event EventHandler<AdListenerEventAgr> AdOpened = delegate { };

        public event EventHandler<AdListenerEventAgr> AdFailed = delegate { };

        public event EventHandler<AdListenerEventAgr> AdDismissed = delegate { };

        private IntertitialAdClient client;

        public InterstitialAdControl()
        {
            client = SDKClientFactory.GetIAdClient(this);
        }

        void IAdListener.OnOpendListener(string adsType1, string param1)
        {
            AdListenerEventAgr e = new AdListenerEventAgr();
            e.adsType = adsType1;
            e.param = param1;
            // Open and dismiss set error to an empty string, never null, so handlers can read it
            // without a null check.
            e.error = string.Empty;
            this.AdOpened(this, e);
        }

        void IAdListener.OnFailedListener(string adsType1, string param1, string error1)
        {
            AdListenerEventAgr e = new AdListenerEventAgr();
            e.adsType = adsType1;
            e.param = param1;
            e.error = error1;
            this.AdFailed(this, e);
        }

        void IAdListener.OnDismissListener(string adsType1, string param1)
        {
            AdListenerEventAgr e = new AdListenerEventAgr();
            e.adsType = adsType1;
            e.param = param1;
            e.error = string.Empty;
            this.AdDismissed(this, e);
        }

        public void setAdListener()
        {
            client.setAdListener();
        }

        /// <summary>
        /// In non-Android builds this returns true and also raises AdFailed with the error "not
        /// Android platform", so the result alone does not show success.
        /// </summary>
        public bool loadAndShow(string param)
        {
            return client.loadAndShow(param);
        }

        public bool loadAndShowWithoutActivity(string param)
        {
            return client.loadAndShowWithoutActivity(param);
        }

        public void loadAd(string param)
        {
            // In non-Android builds this only logs. On Android any exception from Java is
            // swallowed inside the client.
            client.loadAd(param);
            
        }

        public void loadAdWithoutActivity(string param)
        {
            client.loadAdWithoutActivity(param);
        }

        public void showAd(string param)
        {
            client.showAd(param);
        }

        public void showTest(string str)
        {
            client.showTest(str);
        }
    }
}
