/*
 * Gives game code one interface to SDK lifecycle control. The constructor gets a platform client
 * with this object as its listener, and the public calls forward to it. The explicit ISDKListener
 * methods each raise the matching event with empty arguments. Outside Android the Dummy client
 * never calls back, so none of the four events fire there.
 */
using SDK.Common;
using System;

namespace SDK.Api
{
    public class SDKControl : ISDKListener
    {
        public event EventHandler<EventArgs> SDKFinishedListener = delegate { };

        public event EventHandler<EventArgs> SDKFinishedExcuteListener = delegate { };

        public event EventHandler<EventArgs> SDKErrorListener = delegate { };

        public event EventHandler<EventArgs> SDKOnResume = delegate { };

        private SDKClient client;

        public SDKControl()
        {
            client = SDKClientFactory.GetISDKClient(this);
        }

        void ISDKListener.OnFinishedListener()
        {
            this.SDKFinishedListener(this, EventArgs.Empty);
        }

        void ISDKListener.OnFinishedExcuteListener()
        {
            this.SDKFinishedExcuteListener(this, EventArgs.Empty);
        }

        void ISDKListener.OnErrorListener()
        {
            this.SDKErrorListener(this, EventArgs.Empty);
        }

        void ISDKListener.OnResume()
        {
            this.SDKOnResume(this, EventArgs.Empty);
        }

        /// <summary>
        /// On Android each call builds a new SDKListener proxy around this object, so calling it
        /// twice registers two proxies with Java.
        /// </summary>
        public void startSDK()
        {
            client.startSDK();
        }
        
        /// <summary>
        /// On Android this shows the end notification. In other builds it calls Application.Quit.
        /// </summary>
        public void exitApp()
        {
            client.exitApp();
        }

        public void onResumeDA()
        {
            client.onResumeDA();
        }

        public void showTest(string str)
        {
            client.showTest(str);
        }
    }
}
