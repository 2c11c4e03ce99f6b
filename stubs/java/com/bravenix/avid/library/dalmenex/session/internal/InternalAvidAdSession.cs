// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.session.internal session classes:
// an internal session keeps its context, bridge, web view manager, registered ad view and friendly
// obstructions; HTML sessions watch the ad's own WebView, managed sessions own a tracking WebView.
using android.content;
using android.view;
using android.webkit;
using com.bravenix.avid.library.dalmenex.session;
using com.bravenix.avid.library.dalmenex.session.@internal.jsbridge;
using com.bravenix.avid.library.dalmenex.session.@internal.trackingwebview;
using com.bravenix.avid.library.dalmenex.video;

namespace com.bravenix.avid.library.dalmenex.session.@internal {
	public interface InternalAvidAdSessionListener {
		void sessionDidEnd (InternalAvidAdSession session);
		void sessionHasBecomeActive (InternalAvidAdSession session);
		void sessionHasResignedActive (InternalAvidAdSession session);
	}

	public abstract class InternalAvidAdSession {
		readonly InternalAvidAdSessionContext sessionContext;
		readonly AvidBridgeManager avidBridgeManager;
		readonly AvidWebViewManager avidWebViewManager;
		readonly ObstructionsWhiteList obstructionsWhiteList = new ObstructionsWhiteList ();
		View adView;
		InternalAvidAdSessionListener listener;

		public InternalAvidAdSession (Context context, string avidAdSessionId, ExternalAvidAdSessionContext avidAdSessionContext)
		{
			sessionContext = new InternalAvidAdSessionContext (context, avidAdSessionId, getSessionType ().ToString (), getMediaType ().ToString (), avidAdSessionContext);
			avidBridgeManager = new AvidBridgeManager (sessionContext);
			avidWebViewManager = new AvidWebViewManager (sessionContext, avidBridgeManager);
		}

		public abstract MediaType getMediaType ();
		public abstract SessionType getSessionType ();
		public abstract WebView getWebView ();

		public string getAvidAdSessionId () => sessionContext.getAvidAdSessionId ();
		public InternalAvidAdSessionContext getSessionContext () => sessionContext;
		public AvidBridgeManager getAvidBridgeManager () => avidBridgeManager;
		public AvidWebViewManager getAvidWebViewManager () => avidWebViewManager;
		public ObstructionsWhiteList getObstructionsWhiteList () => obstructionsWhiteList;
		public View getAdView () => adView;

		public InternalAvidAdSessionListener getListener () => listener;
		public void setListener (InternalAvidAdSessionListener listener) => this.listener = listener;

		public virtual void registerAdView (View adView) => this.adView = adView;

		public void unregisterAdView (View adView)
		{
			if (this.adView == adView)
				this.adView = null;
		}

		public void publishState (org.json.JSONObject state) => avidBridgeManager.publishState (state);

		public void endSession ()
		{
			avidWebViewManager.destroy ();
			listener?.sessionDidEnd (this);
		}
	}

	public abstract class InternalAvidHtmlAdSession : InternalAvidAdSession {
		public InternalAvidHtmlAdSession (Context context, string avidAdSessionId, ExternalAvidAdSessionContext avidAdSessionContext)
			: base (context, avidAdSessionId, avidAdSessionContext) {}

		public override WebView getWebView () => getAdView () as WebView;

		public override void registerAdView (View adView)
		{
			base.registerAdView (adView);
			if (adView is WebView webView)
				getAvidWebViewManager ().setWebView (webView);
		}
	}

	public class InternalAvidDisplayAdSession : InternalAvidHtmlAdSession {
		public InternalAvidDisplayAdSession (Context context, string avidAdSessionId, ExternalAvidAdSessionContext avidAdSessionContext)
			: base (context, avidAdSessionId, avidAdSessionContext) {}

		public override MediaType getMediaType () => MediaType.DISPLAY;
		public override SessionType getSessionType () => SessionType.DISPLAY;
	}

	public class InternalAvidVideoAdSession : InternalAvidHtmlAdSession {
		public InternalAvidVideoAdSession (Context context, string avidAdSessionId, ExternalAvidAdSessionContext avidAdSessionContext)
			: base (context, avidAdSessionId, avidAdSessionContext) {}

		public override MediaType getMediaType () => MediaType.VIDEO;
		public override SessionType getSessionType () => SessionType.VIDEO;
	}

	public abstract class InternalAvidManagedAdSession : InternalAvidAdSession {
		readonly WebView webView;
		readonly AvidTrackingWebViewManager avidTrackingWebViewManager;

		public InternalAvidManagedAdSession (Context context, string avidAdSessionId, ExternalAvidAdSessionContext avidAdSessionContext)
			: base (context, avidAdSessionId, avidAdSessionContext)
		{
			webView = new WebView (context);
			avidTrackingWebViewManager = new AvidTrackingWebViewManager (webView);
			avidTrackingWebViewManager.loadHTML ();
			getAvidBridgeManager ().setWebView (webView);
		}

		public override WebView getWebView () => webView;

		public AvidJavaScriptResourceInjector getJavaScriptResourceInjector () => avidTrackingWebViewManager;
	}

	public class InternalAvidManagedDisplayAdSession : InternalAvidManagedAdSession {
		public InternalAvidManagedDisplayAdSession (Context context, string avidAdSessionId, ExternalAvidAdSessionContext avidAdSessionContext)
			: base (context, avidAdSessionId, avidAdSessionContext) {}

		public override MediaType getMediaType () => MediaType.DISPLAY;
		public override SessionType getSessionType () => SessionType.MANAGED_DISPLAY;
	}

	public class InternalAvidManagedVideoAdSession : InternalAvidManagedAdSession {
		readonly AvidVideoPlaybackListenerImpl avidVideoPlaybackListener;

		public InternalAvidManagedVideoAdSession (Context context, string avidAdSessionId, ExternalAvidAdSessionContext avidAdSessionContext)
			: base (context, avidAdSessionId, avidAdSessionContext)
		{
			avidVideoPlaybackListener = new AvidVideoPlaybackListenerImpl (this, getAvidBridgeManager ());
		}

		public override MediaType getMediaType () => MediaType.VIDEO;
		public override SessionType getSessionType () => SessionType.MANAGED_VIDEO;

		public AvidVideoPlaybackListenerImpl getAvidVideoPlaybackListener () => avidVideoPlaybackListener;
	}
}
