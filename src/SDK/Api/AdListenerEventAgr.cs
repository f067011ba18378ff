/*
 * Event data for ad callbacks. InterstitialAdControl fills all three properties, with an empty
 * error on open and dismiss, while BannerAdControl sets only error.
 */
using System;

namespace SDK.Api
{
    public class AdListenerEventAgr: EventArgs
    {
        public AdListenerEventAgr()
        {
        }
        
        public string adsType
        {
            get;
            set;
        }

        public string param
        {
            get;
            set;
        }

        public string error
        {
            get;
            set;
        }
    }
}
