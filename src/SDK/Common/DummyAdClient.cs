/*
 * Replaces the interstitial ad client outside Android. Every call logs its name and param. Calls
 * that would display an ad (both load-and-show forms and showAd) report failure synchronously
 * through the listener with the error "not Android platform" and an empty ad type, so game code
 * still sees an AdFailed path. Load-only calls log without calling back.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Common
{
    class DummyAdClient : IntertitialAdClient
    {
        private IAdListener listener;

        public DummyAdClient(IAdListener listener)
        {
            this.listener = listener;
            Debug.Log("Created DummyAdClient");
        }

        public void setAdListener()
        {
            Debug.Log("Dummy set ads listener");
        }

        /// <summary>
        /// The failure callback runs before the method returns true, so AdFailed handlers fire even
        /// though the caller receives a true result.
        /// </summary>
        public bool loadAndShow(string param)
        {
            Debug.Log("Dummy load and show with activity, param = " + param);
            listener.OnFailedListener(string.Empty, param, "not Android platform");
            return true;
        }

        public bool loadAndShowWithoutActivity(string param)
        {
            Debug.Log("Dummy load and show without activity, param = " + param);
            listener.OnFailedListener(string.Empty, param, "not Android platform");
            return true;
        }
        
        /// <summary>
        /// No callback here; load-only calls produce a log line and nothing else.
        /// </summary>
        public void loadAd(string param)
        {
            Debug.Log("Dummy load ad with activity, param = " + param);
        }

        public void loadAdWithoutActivity(string param)
        {
            Debug.Log("Dummy load ad without activity, param = " + param);
        }

        public void showAd(string param)
        {
            Debug.Log("Dummy show ad with activity, param = " + param);
            listener.OnFailedListener(string.Empty, param, "not Android platform");
        }

        public void showTest(string str)
        {
            Debug.Log("Dummy " + str);
        }
    }
}
