// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.session classes: the public sessions
// that forward to their internal session (paired by id in the shared registry), and the partner's
// session context.
using com.bravenix.avid.library.dalmenex.deferred;
using com.bravenix.avid.library.dalmenex.registration;
using com.bravenix.avid.library.dalmenex.session.@internal;

namespace com.bravenix.avid.library.dalmenex.session {
	public class ExternalAvidAdSessionContext {
		readonly string partnerVersion;
		readonly bool deferred;

		public ExternalAvidAdSessionContext (string partnerVersion, bool isDeferred)
		{
			this.partnerVersion = partnerVersion;
			deferred = isDeferred;
		}

		public string getPartnerVersion () => partnerVersion;
		public bool isDeferred () => deferred;
	}

	public class AbstractAvidAdSession {
		readonly string avidAdSessionId = System.Guid.NewGuid ().ToString ();
		AvidDeferredAdSessionListener avidDeferredAdSessionListener;

		public AbstractAvidAdSession () {}

		public string getAvidAdSessionId () => avidAdSessionId;

		protected InternalAvidAdSession getInternalAvidAdSession () =>
			AvidAdSessionRegistry.getInstance ().findInternalAvidAdSessionById (avidAdSessionId);

		public AvidDeferredAdSessionListener getAvidDeferredAdSessionListener ()
		{
			InternalAvidAdSession session = getInternalAvidAdSession ();
			if (session == null || !session.getSessionContext ().getAvidAdSessionContext ().isDeferred ())
				return null;
			return avidDeferredAdSessionListener ??= new AvidDeferredAdSessionListenerImpl ();
		}

		public void registerAdView (android.view.View adView, android.app.Activity activity) => getInternalAvidAdSession ()?.registerAdView (adView);
		public void unregisterAdView (android.view.View adView) => getInternalAvidAdSession ()?.unregisterAdView (adView);
		public void registerFriendlyObstruction (android.view.View friendlyObstruction) => getInternalAvidAdSession ()?.getObstructionsWhiteList ().add (friendlyObstruction);
		public void endSession () => getInternalAvidAdSession ()?.endSession ();
	}

	public class AbstractAvidManagedAdSession : AbstractAvidAdSession {
		public AbstractAvidManagedAdSession () {}

		public void injectJavaScriptResource (string javaScriptResource) =>
			(getInternalAvidAdSession () as InternalAvidManagedAdSession)?.getJavaScriptResourceInjector ().injectJavaScriptResource (javaScriptResource);
	}
}
