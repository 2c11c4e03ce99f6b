// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.session.internal.jsbridge classes:
// the bridge manager loads the SDK's script and its calls into a session's WebView; the web view
// manager exposes the session context to the page and hands the page's WebView to the bridge.
using android.webkit;
using org.json;

namespace com.bravenix.avid.library.dalmenex.session.@internal.jsbridge {
	public class AvidBridgeManager {
		WebView webView;

		public AvidBridgeManager (InternalAvidAdSessionContext avidAdSessionContext) {}

		public void setWebView (WebView webView)
		{
			this.webView = webView;
			if (AvidBridge.isAvidJsReady ())
				callJavaScript (AvidBridge.getAvidJs ());
		}

		public void publishVideoEvent (string type, JSONObject data) =>
			callJavaScript ("avidBridge.publishVideoEvent(\"" + type + "\"" + (data == null ? "" : "," + data) + ")");

		public void publishState (JSONObject state) => callJavaScript ("avidBridge.setNativeViewState(" + state + ")");

		void callJavaScript (string script) => webView?.loadUrl ("javascript: " + script);
	}

	public class AvidJavascriptInterface {
		public interface AvidJavascriptInterfaceCallback {
			void onAvidAdSessionContextInvoked ();
		}

		readonly InternalAvidAdSessionContext avidAdSessionContext;
		AvidJavascriptInterfaceCallback callback;

		public AvidJavascriptInterface (InternalAvidAdSessionContext avidAdSessionContext)
		{
			this.avidAdSessionContext = avidAdSessionContext;
		}

		public AvidJavascriptInterfaceCallback getCallback () => callback;
		public void setCallback (AvidJavascriptInterfaceCallback callback) => this.callback = callback;

		public string getAvidAdSessionContext ()
		{
			callback?.onAvidAdSessionContextInvoked ();
			return avidAdSessionContext.getFullContext ().ToString ();
		}
	}

	public class AvidWebViewManager : AvidJavascriptInterface.AvidJavascriptInterfaceCallback {
		const string JAVASCRIPT_INTERFACE_NAME = "avid";

		readonly InternalAvidAdSessionContext avidAdSessionContext;
		readonly AvidBridgeManager avidBridgeManager;
		WebView webView;

		public AvidWebViewManager (InternalAvidAdSessionContext avidAdSessionContext, AvidBridgeManager avidBridgeManager)
		{
			this.avidAdSessionContext = avidAdSessionContext;
			this.avidBridgeManager = avidBridgeManager;
		}

		public void setWebView (WebView webView)
		{
			this.webView = webView;
			AvidJavascriptInterface javascriptInterface = new AvidJavascriptInterface (avidAdSessionContext);
			javascriptInterface.setCallback (this);
			webView.addJavascriptInterface (javascriptInterface, JAVASCRIPT_INTERFACE_NAME);
		}

		public void onAvidAdSessionContextInvoked ()
		{
			if (webView != null)
				avidBridgeManager.setWebView (webView);
		}

		public void destroy ()
		{
			webView?.removeJavascriptInterface (JAVASCRIPT_INTERFACE_NAME);
			webView = null;
		}
	}
}
