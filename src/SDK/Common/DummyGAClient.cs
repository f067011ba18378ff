/*
 * Replaces the analytics client outside Android. Each tracking call writes its arguments to the
 * log, and getPackageName returns an empty string rather than a real package name.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Common
{
    class DummyGAClient : GAClient
    {
        public DummyGAClient()
        {
            Debug.Log("Created DummyClient");
        }

        public void trackAppView()
        {
            Debug.Log("GA track app view");
        }

        public void trackScreenView(string screenName)
        {
            Debug.Log("GA track screen view = " + screenName);
        }

        public void trackEvent(string screenName, string category, string action, string label)
        {
            Debug.Log("GA track event: screenName = "+ screenName+", category = "+ category+", action = "+ action+", label = "+ label);
        }

        public string getPackageName()
        {
            Debug.Log("get packagename");
            // Callers receive an empty string, never null.
            return string.Empty;
        }
    }
}
