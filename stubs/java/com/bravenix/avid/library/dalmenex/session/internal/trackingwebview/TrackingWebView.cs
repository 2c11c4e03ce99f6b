// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.session.internal.trackingwebview
// classes: a managed session's own WebView page, into which script resources are injected once
// the page has loaded.
using System.Collections.Generic;
using android.webkit;

namespace com.bravenix.avid.library.dalmenex.session.@internal.trackingwebview {
	public interface AvidJavaScriptResourceInjector {
		void injectJavaScriptResource (string javaScriptResource);
	}

	public class AvidWebViewClient : WebViewClient {
		public interface AvidWebViewClientListener {
			void webViewDidLoadData ();
		}

		AvidWebViewClientListener listener;

		public AvidWebViewClient () {}

		public AvidWebViewClientListener getListener () => listener;
		public void setListener (AvidWebViewClientListener listener) => this.listener = listener;

		public override void onPageFinished (WebView view, string url) => listener?.webViewDidLoadData ();
	}

	public class AvidTrackingWebViewManager : AvidJavaScriptResourceInjector, AvidWebViewClient.AvidWebViewClientListener {
		const string HTML = "<html><head></head><body></body></html>";

		readonly WebView webView;
		readonly List<string> pendingResources = new List<string> ();
		bool loaded;

		public AvidTrackingWebViewManager (WebView webView)
		{
			this.webView = webView;
			AvidWebViewClient client = new AvidWebViewClient ();
			client.setListener (this);
			webView.setWebViewClient (client);
		}

		public void loadHTML () => webView.loadData (HTML, "text/html", null);

		public void injectJavaScriptResource (string javaScriptResource)
		{
			if (loaded)
				inject (javaScriptResource);
			else
				pendingResources.Add (javaScriptResource);
		}

		public void webViewDidLoadData ()
		{
			loaded = true;
			foreach (string resource in pendingResources)
				inject (resource);
			pendingResources.Clear ();
		}

		void inject (string javaScriptResource) =>
			webView.loadUrl ("javascript: var script = document.createElement('script'); script.src = '" +
				javaScriptResource.Replace ("\\", "\\\\").Replace ("'", "\\'") + "'; document.body.appendChild(script);");
	}
}
