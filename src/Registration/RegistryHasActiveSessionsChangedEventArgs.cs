/*
 * Packs an AvidAdSessionRegistry reference into an EventArgs subclass, which handlers read back
 * through the read-only P0 property.
 */
using System;
using Com.Bravenix.Avid.Library.Dalmenex.Registration;

namespace Com.Bravenix.Avid.Library.Dalmenex.Registration {
    public class RegistryHasActiveSessionsChangedEventArgs : EventArgs {
		private AvidAdSessionRegistry p0;
        /// <summary>
        /// The argument is stored without a null check, so P0 returns null if null was passed.
        /// </summary>
        public RegistryHasActiveSessionsChangedEventArgs(AvidAdSessionRegistry p0) {
            this.p0 = p0;
        }
        public AvidAdSessionRegistry P0 {
            get { return p0; }
        }
    }
}
