/*
 * Replaces the SDK client outside Android. It only logs, except exitApp, which quits the
 * application. The listener passed in is not stored, so none of SDKControl's events fire on this
 * platform.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Common
{
    class DummyClient : SDKClient
    {
        public DummyClient(ISDKListener listener)
        {
            Debug.Log("Created DummyClient");
        }

        public void startSDK()
        {
            Debug.Log("Dummy start SDK");
        }

        public void exitApp()
        {
            Debug.Log("Dummy exit App");
            // Application.Quit ends the player but has no effect while running in the editor.
            Application.Quit();
        }

        public void onResumeDA()
        {
            Debug.Log("Dummy onResumeDA");
        }

        public void showTest(string str)
        {
            Debug.Log("Dummy " + str);
        }
    }
}
