/*
 * Wraps an AvidAdSessionRegistry reference as an EventArgs payload; it is set once in the
 * constructor and read through P0.
 */
using System;
using Com.Bravenix.Avid.Library.Dalmenex.Registration;

namespace Com.Bravenix.Avid.Library.Dalmenex.Registration {
    public class RegistryHasSessionsChangedEventArgs : EventArgs {
		private AvidAdSessionRegistry p0;
        public RegistryHasSessionsChangedEventArgs(AvidAdSessionRegistry p0) {
            this.p0 = p0;
        }
        /// <summary>
        /// P0 has no setter, so the registry reference cannot be replaced after construction.
        /// </summary>
        public AvidAdSessionRegistry P0 {
            get { return p0; }
        }
    }
}
