// The library's example: does the host app's part (an Activity, views, web views) and runs each job
// through the binding's public classes, printing what comes back.
using System;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Webkit;
using Com.Bravenix.Avid.Library.Dalmenex;
using Com.Bravenix.Avid.Library.Dalmenex.Registration;
using Com.Bravenix.Avid.Library.Dalmenex.Session;
using Com.Bravenix.Avid.Library.Dalmenex.Processing;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview;
using Com.Bravenix.Avid.Library.Dalmenex.Walking;
using Com.Bravenix.Avid.Library.Dalmenex.Walking.Async;
using Org.Json;

// The public session types are abstract: the app hands in its own.
class DisplaySession : AbstractAvidAdSession {}
class VideoSession : AbstractAvidManagedAdSession {}

/// <summary>
/// Main assigns this to registry.Listener. Each method only prints, reading the state from the
/// registry it receives at the time of the call.
/// </summary>
class RegistryListener : Java.Lang.Object, IAvidAdSessionRegistryListener {
	public void RegistryHasActiveSessionsChanged (AvidAdSessionRegistry registry) =>
		Console.WriteLine ($"  listener: active sessions changed, active={registry.HasActiveSessions}");

	public void RegistryHasSessionsChanged (AvidAdSessionRegistry registry) =>
		Console.WriteLine ($"  listener: sessions changed, count={registry.AvidAdSessions.Count}");
}

class PageListener : Java.Lang.Object, AvidWebViewClient.IAvidWebViewClientListener {
	public void WebViewDidLoadData () => Console.WriteLine ("  client listener: page loaded");
}

/// <summary>
/// Main hands this to IterateChildren. For each child it receives, it prints the state that the
/// supplied processor computes for that view.
/// </summary>
class PrintingWalker : Java.Lang.Object, IAvidNodeProcessorAvidViewWalker {
	public void WalkView (View view, IAvidNodeProcessor processor, JSONObject state) =>
		Console.WriteLine ($"  walked child: {processor.GetState (view)}");
}

/// <summary>
/// Adds no members; PublishTask needs an IStateProvider instance to pass to its base constructor.
/// </summary>
class StateProvider : Java.Lang.Object, AvidAsyncTask.IStateProvider {}

class PublishTask : AbstractAvidPublishAsyncTask {
	/// <summary>
	/// Passes a new StateProvider and 0 to the base; the registry, the id set and the state come
	/// from Main.
	/// </summary>
	public PublishTask (AvidAdSessionRegistry registry, Java.Util.HashSet sessionIds, JSONObject state)
		: base (new StateProvider (), registry, sessionIds, state, 0) {}
}

class Program {
	/// <summary>
	/// Runs each section in order on one activity, and later sections reuse earlier objects: the
	/// registry, the display session and its ad view, the managed video session and the root state.
	/// Reordering the sections changes what they print.
	/// </summary>
	static void Main ()
	{
		var activity = new Activity ("com.example.host");

		// AvidBridge: the script that the bridge loads into ad web views.
		AvidBridge.AvidJs = "window.avidbridge = {};";
		Console.WriteLine ($"AvidBridge: ready={AvidBridge.IsAvidJsReady} js={AvidBridge.AvidJs}");

		// AvidContext: the SDK's own context, bound to the host app by Init.
		AvidContext.Instance.Init (activity);
		// Taken after Init has run, so the printed properties are those of the initialised
		// instance.
		AvidContext context = AvidContext.Instance;
		Console.WriteLine ($"AvidContext: bundle={context.BundleId} version={context.AvidVersion} released={context.AvidReleaseDate} partner={context.PartnerName}");

		// MediaType: the Java enum's constants.
		Console.WriteLine ($"MediaType: {string.Join (", ", (object[]) MediaType.Values ())}; ValueOf(\"VIDEO\") is Video: {ReferenceEquals (MediaType.ValueOf ("VIDEO"), MediaType.Video)}");

		// Internal sessions and their context.
		var external = new ExternalAvidAdSessionContext ("7.1", false);
		// Both internal sessions share one external context and use fixed ids, unlike the
		// registered pairs below, which take the public session's id.
		var display = new InternalAvidDisplayAdSession (activity, "display-1", external);
		var managedVideo = new InternalAvidManagedVideoAdSession (activity, "video-1", external);
		Console.WriteLine ($"Sessions: display {display.MediaType}/{display.SessionType} webView={display.WebView}; managed video {managedVideo.MediaType}/{managedVideo.SessionType} injector={managedVideo.JavaScriptResourceInjector}");
		// The session and media types are passed as their ToString names, not as the enum objects.
		var sessionContext = new InternalAvidAdSessionContext (activity, "ctx-1", SessionType.Display.ToString (), MediaType.Display.ToString (), external);
		Console.WriteLine ($"Session context: {sessionContext.FullContext}");
		Console.WriteLine ($"Stub context: {sessionContext.StubContext}");

		// Registry, its listener and a public session paired with an internal one.
		AvidAdSessionRegistry registry = AvidAdSessionRegistry.Instance;
		// The listener is set before any registration, so every registry change below happens with
		// it in place.
		registry.Listener = new RegistryListener ();
		var session = new DisplaySession ();
		// Built with the public session's own id, so that the lookups below can be checked against
		// these two exact objects.
		var internalSession = new InternalAvidDisplayAdSession (activity, session.AvidAdSessionId, external);
		registry.RegisterAvidAdSession (session, internalSession);
		Console.WriteLine ($"Registry: found by id is the session: {ReferenceEquals (registry.FindAvidAdSessionById (session.AvidAdSessionId), session)}");
		registry.SessionHasBecomeActive (internalSession);
		var adView = new WebView (activity);
		session.RegisterAdView (adView, activity);
		var obstruction = new View (activity);
		session.RegisterFriendlyObstruction (obstruction);
		// Both checks compare by reference: the first asks whether the registry maps adView to
		// internalSession, the second whether the internal session's WebView is adView itself.
		Console.WriteLine ($"Public session {session.AvidAdSessionId}: ad view found: {ReferenceEquals (registry.FindInternalAvidAdSessionByView (adView), internalSession)}, html webView is ad view: {ReferenceEquals (internalSession.WebView, adView)}, deferred listener: {session.AvidDeferredAdSessionListener}");
		var whiteList = new ObstructionsWhiteList ();
		whiteList.Add (obstruction);
		// adView was never added to the whitelist, so the second Contains tests a view outside it.
		Console.WriteLine ($"Obstructions whitelist: contains={whiteList.Contains (obstruction)} other={whiteList.Contains (adView)} size={whiteList.WhiteList.Count}");

		// Managed session: scripts go into its own tracking web view; video events go through its bridge.
		var videoSession = new VideoSession ();
		// Paired the same way as the display session: the internal session takes the public
		// session's id.
		var internalVideo = new InternalAvidManagedVideoAdSession (activity, videoSession.AvidAdSessionId, external);
		registry.RegisterAvidAdSession (videoSession, internalVideo);
		videoSession.InjectJavaScriptResource ("https://cdn.example/verify.js");
		// The same internal WebView Url is printed again after the volume event and after the
		// publish task.
		Console.WriteLine ($"Managed session script: {internalVideo.WebView.Url}");
		internalVideo.AvidVideoPlaybackListener.RecordAdVolumeChangeEvent (new Java.Lang.Integer (40));
		Console.WriteLine ($"Video event: {internalVideo.WebView.Url}");

		// Tracking web view and web view client.
		var trackingWebView = new WebView (activity);
		var tracking = new AvidTrackingWebViewManager (trackingWebView);
		tracking.InjectJavaScriptResource ("https://cdn.example/held.js");
		// Url can be null before any load, so ?? prints a placeholder instead.
		Console.WriteLine ($"Tracking web view before load: {trackingWebView.Url ?? "(nothing)"}");
		tracking.LoadHTML ();
		Console.WriteLine ($"Tracking web view after load: {trackingWebView.Url}");
		// The listener is set in the initializer, before the client is attached to the page.
		var client = new AvidWebViewClient { Listener = new PageListener () };
		var page = new WebView (activity);
		page.SetWebViewClient (client);
		page.LoadUrl ("https://ads.example/page.html");

		// JavaScript bridge: the script goes in once the page asks for the session context.
		var bridgePage = new WebView (activity);
		// The web view manager and the bridge manager share one sessionContext.
		var webViewManager = new AvidWebViewManager (sessionContext, new AvidBridgeManager (sessionContext));
		webViewManager.SetWebView (bridgePage);
		// Main calls the context callback itself here, after the web view has been set.
		webViewManager.OnAvidAdSessionContextInvoked ();
		Console.WriteLine ($"Bridge page: {bridgePage.Url}");
		webViewManager.Destroy ();

		// Screen processing and the view cache.
		var root = new ViewGroup (activity);
		// The Layout arguments are left, top, right, bottom. Root covers 400x800, the ad view
		// 320x50 starting 100 down, and the obstruction 40x20 at 0,120, which lies inside the ad
		// view's area.
		root.Layout (0, 0, 400, 800);
		adView.Layout (0, 100, 320, 150);
		obstruction.Layout (0, 120, 40, 140);
		// A Z of 1 raises the obstruction above the ad view, which keeps its default Z.
		obstruction.Z = 1;
		// The obstruction is added before the ad view, so child order and Z order differ.
		root.AddView (obstruction);
		root.AddView (adView);
		var processor = new AvidSceenProcessor (new AvidSceenProcessor (null));
		// rootState is reused as the parent state for the walk and later as the state the publish
		// task carries.
		JSONObject rootState = processor.GetState (root);
		Console.WriteLine ($"Screen state: {rootState}");
		processor.IterateChildren (root, rootState, new PrintingWalker (), true);
		var cache = new AvidAdViewCache (registry);
		// Prepare runs before any lookup and Cleanup after the last one.
		cache.Prepare ();
		Console.WriteLine ($"View cache: ad view -> {cache.GetSessionId (adView)} ({cache.GetViewType (adView)}), obstruction -> {cache.GetViewType (obstruction)} of {string.Join (",", cache.GetFriendlySessionIds (obstruction))}, visible={cache.VisibleSessionIds.Size ()}");
		cache.Cleanup ();

		// Publish task queue: each task publishes its state to its sessions, one after the other.
		var ids = new Java.Util.HashSet ();
		// Only the managed video session's id is in the set, so the task targets that session
		// alone.
		ids.Add (videoSession.AvidAdSessionId);
		var queue = new AvidAsyncTaskQueue ();
		queue.SubmitTask (new PublishTask (registry, ids, rootState));
		// Read straight after SubmitTask, without waiting on the queue.
		Console.WriteLine ($"Published state: {internalVideo.WebView.Url}");

		session.EndSession ();
		videoSession.EndSession ();
		// Both sessions are ended first, then this checks whether the registry still returns the
		// display session by its id.
		Console.WriteLine ($"After end: found={registry.FindAvidAdSessionById (session.AvidAdSessionId) != null}");
	}
}
