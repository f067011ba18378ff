/*
 * Gives game code one interface to analytics. The constructor gets a platform GAClient from
 * SDKClientFactory, and every method forwards to it unchanged. There are no callbacks, so nothing
 * has to be registered first.
 */
using SDK.Common;

namespace SDK.Api
{
    public class GAControl
    {
        private GAClient client;

        public GAControl()
        {
            client = SDKClientFactory.GetIGAClient();
        }

        public void trackAppView()
        {
            client.trackAppView();
        }

        public void trackScreenView(string screenName)
        {
            client.trackScreenView(screenName);
        }

        public void trackEvent(string screenName, string category, string action, string label)
        {
            client.trackEvent(screenName, category, action, label);
        }

        public string getPackageName()
        {
            return client.getPackageName();
        }
    }
}
