/*
 * Event data that holds one InternalAvidAdSession, which the constructor sets and P0 reads back.
 */
using System;
namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal
{
    public class SessionDidEndEventArgs : EventArgs
    {
        private InternalAvidAdSession p0;
        public SessionDidEndEventArgs(InternalAvidAdSession p0)
        {
            // The argument is stored as given, so a null argument reaches handlers as null.
            this.p0 = p0;
        }
        public InternalAvidAdSession P0
        {
            get { return p0; }
        }
    }
}
