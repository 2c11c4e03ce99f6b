/*
 * Event data that wraps one InternalAvidAdSession; the constructor stores it and P0 returns it
 * unchanged.
 */
using System;
namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal
{
    public class SessionHasResignedActiveEventArgs : EventArgs
    {
        private InternalAvidAdSession p0;
        public SessionHasResignedActiveEventArgs(InternalAvidAdSession p0)
        {
            this.p0 = p0;
        }
        /// <summary>
        /// The property is read-only, so the value cannot be replaced after construction.
        /// </summary>
        public InternalAvidAdSession P0
        {
            get { return p0; }
        }
    }
}
