/*
 * Gives game code one interface to banner ads. The constructor gets a platform client from
 * SDKClientFactory, passing this object as its listener, and each public method forwards to that
 * client. Client callbacks come in through the explicit IBannerAdListener methods and are raised
 * again as C# events with this object as sender. On Android they arrive only after
 * setBannerAdListener has registered the proxy. The Dummy client raises AdFailed synchronously
 * from load, show, hide and destroy.
 */
using SDK.Common;
using System;

namespace SDK.Api
{
    public class BannerAdControl : IBannerAdListener
    {
        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscribers never calls
        /// a null delegate.
        /// </summary>
        public event EventHandler<EventArgs> AdOpened = delegate { };

        public event EventHandler<AdListenerEventAgr> AdFailed = delegate { };

        public event EventHandler<EventArgs> AdDismissed = delegate { };

        public event EventHandler<EventArgs> AdLoaded = delegate { };

        private BannerAdClient client;

        public BannerAdControl()
        {
            client = SDKClientFactory.GetIBannerAdClient(this);
        }

        /// <summary>
        /// In non-Android builds showFirst is ignored, because the factory builds the same Dummy
        /// client either way.
        /// </summary>
        public BannerAdControl(bool showFirst)
        {
            client = SDKClientFactory.GetIBannerAdClient(this, showFirst);
        }
        
        void IBannerAdListener.OnOpendListener()
        {
            this.AdOpened(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only error is set; adsType and param stay null for banner failures.
        /// </summary>
        void IBannerAdListener.OnFailedListener(string error1)
        {
            AdListenerEventAgr e = new AdListenerEventAgr();
            e.error = error1;
            this.AdFailed(this, e);
        }

        void IBannerAdListener.OnDismissListener()
        {
            this.AdDismissed(this, EventArgs.Empty);
        }

        void IBannerAdListener.OnLoadedListener()
        {
            this.AdLoaded(this, EventArgs.Empty);
        }

        public void setBannerAdListener()
        {
            client.setBannerAdListener();
        }

        public void loadBannerAd()
        {
            client.loadBannerAd();
        }

        public void showBannerAd()
        {
            client.showBannerAd();
        }

        public void hideBannerAd()
        {
            client.hideBannerAd();
        }

        public void destroyBannerAd()
        {
            client.destroyBannerAd();
        }

        public void showTest(string str)
        {
            client.showTest(str);
        }
    }
}
