/*
 * Event data that carries one InternalAvidAdSession to handlers and fixes it at construction.
 */
using System;
namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal
{
    public class SessionHasBecomeActiveEventArgs : EventArgs
    {
        private InternalAvidAdSession p0;
        public SessionHasBecomeActiveEventArgs(InternalAvidAdSession p0)
        {
            this.p0 = p0;
        }
        /// <summary>
        /// The property has no setter, so every handler reads the value the constructor received.
        /// </summary>
        public InternalAvidAdSession P0
        {
            get { return p0; }
        }
    }
}
