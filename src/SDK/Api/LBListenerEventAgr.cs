/*
 * Event data for LBControl.LBOnActivityResult, carrying the request and result codes passed up
 * from the Java listener.
 */
using System;

namespace SDK.Api
{
    public class LBListenerEventAgr : EventArgs
    {
        public LBListenerEventAgr()
        {
        }

        public int requestCode
        {
            get;
            set;
        }

        public int requestResult
        {
            get;
            set;
        }
    }
}
