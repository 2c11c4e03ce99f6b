// Stand-in for the Android platform's Java classes (android.content, android.app, android.view,
// android.webkit) that the binding reaches: plain C# classes with the Java names, doing only what
// the library's jobs need.
using System.Collections.Generic;

namespace android.content {
	public class Context {
		readonly string packageName;

		public Context (string packageName)
		{
			this.packageName = packageName;
		}

		public string getPackageName () => packageName;
	}
}

namespace android.app {
	public class Activity : android.content.Context {
		public Activity (string packageName) : base (packageName) {}
	}
}

namespace android.view {
	public class View {
		public const int VISIBLE = 0;
		int left, top, right, bottom, visibility;
		float z;

		public View (android.content.Context context)
		{
			Context = context;
		}

		internal android.content.Context Context { get; }

		public void layout (int l, int t, int r, int b)
		{
			left = l;
			top = t;
			right = r;
			bottom = b;
		}

		public int getLeft () => left;
		public int getTop () => top;
		public int getWidth () => right - left;
		public int getHeight () => bottom - top;
		public int getVisibility () => visibility;
		public void setVisibility (int visibility) => this.visibility = visibility;
		/// <summary>
		/// Android also needs every ancestor visible and the view attached to a window; here only
		/// this view's own visibility counts.
		/// </summary>
		public bool isShown () => visibility == VISIBLE;
		public float getZ () => z;
		public void setZ (float z) => this.z = z;
	}

	public class ViewGroup : View {
		readonly List<View> children = new List<View> ();

		public ViewGroup (android.content.Context context) : base (context) {}

		/// <summary>
		/// Android throws if the child already has a parent; this appends any view, even the same
		/// one twice.
		/// </summary>
		public void addView (View child) => children.Add (child);
		public int getChildCount () => children.Count;
		public View getChildAt (int index) => children [index];
	}
}

namespace android.webkit {
	public class WebViewClient {
		public virtual void onPageFinished (WebView view, string url) {}
	}

	public class WebView : android.view.View {
		string url;
		WebViewClient client;
		readonly Dictionary<string, object> javascriptInterfaces = new Dictionary<string, object> ();

		public WebView (android.content.Context context) : base (context) {}

		public string getUrl () => url;

		public void setWebViewClient (WebViewClient client) => this.client = client;

		public void addJavascriptInterface (object target, string name) => javascriptInterfaces [name] = target;

		public void removeJavascriptInterface (string name) => javascriptInterfaces.Remove (name);

		// A "javascript:" url runs a script in the page; any other url loads a page.
		public void loadUrl (string url)
		{
			this.url = url;
			// onPageFinished runs at once inside loadUrl, not later as it does on Android.
			if (!url.StartsWith ("javascript:"))
				client?.onPageFinished (this, url);
		}

		public void loadData (string data, string mimeType, string encoding)
		{
			url = "data:" + mimeType + "," + data;
			client?.onPageFinished (this, url);
		}
	}
}
