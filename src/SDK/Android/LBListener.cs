/*
 * Proxies the Java leaderboard listener interface and forwards each OnActivityResult, with its
 * request and result codes, to the C# ILBListener.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Android
{
    class LBListener : AndroidJavaProxy
    {
        private ILBListener listener;

        internal LBListener(ILBListener listener) : base(Utils.UnityLBListenerClassName)
        {
            this.listener = listener;
        }

        void OnActivityResult(int requestCode, int resultCode)
        {
            listener.OnActivityResult(requestCode, resultCode);
        }
    }
}
