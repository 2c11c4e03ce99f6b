// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.base.AvidBaseListenerImpl: keeps
// the session and the bridge that its listener subclasses publish through.
using com.bravenix.avid.library.dalmenex.session.@internal;
using com.bravenix.avid.library.dalmenex.session.@internal.jsbridge;

namespace com.bravenix.avid.library.dalmenex.@base {
	public class AvidBaseListenerImpl {
		readonly InternalAvidAdSession avidAdSession;
		readonly AvidBridgeManager avidBridgeManager;

		public AvidBaseListenerImpl (InternalAvidAdSession avidAdSession, AvidBridgeManager avidBridgeManager)
		{
			this.avidAdSession = avidAdSession;
			this.avidBridgeManager = avidBridgeManager;
		}

		protected InternalAvidAdSession getAvidAdSession () => avidAdSession;
		protected AvidBridgeManager getAvidBridgeManager () => avidBridgeManager;
	}
}
