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
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal;

// The public session types are abstract: the app hands in its own.
class DisplaySession : AbstractAvidAdSession {}
class VideoSession : AbstractAvidManagedAdSession {}

class RegistryListener : Java.Lang.Object, IAvidAdSessionRegistryListener {
	public void RegistryHasActiveSessionsChanged (AvidAdSessionRegistry registry) =>
		Console.WriteLine ($"  listener: active sessions changed, active={registry.HasActiveSessions}");

	public void RegistryHasSessionsChanged (AvidAdSessionRegistry registry) =>
		Console.WriteLine ($"  listener: sessions changed, count={registry.AvidAdSessions.Count}");
}

class Program {
	static void Main ()
	{
		var activity = new Activity ("com.example.host");

		// AvidBridge: the script that the bridge loads into ad web views.
		AvidBridge.AvidJs = "window.avidbridge = {};";
		Console.WriteLine ($"AvidBridge: ready={AvidBridge.IsAvidJsReady} js={AvidBridge.AvidJs}");

		// AvidContext: the SDK's own context, bound to the host app by Init.
		AvidContext.Instance.Init (activity);
		AvidContext context = AvidContext.Instance;
		Console.WriteLine ($"AvidContext: bundle={context.BundleId} version={context.AvidVersion} released={context.AvidReleaseDate} partner={context.PartnerName}");

		// MediaType: the Java enum's constants.
		Console.WriteLine ($"MediaType: {string.Join (", ", (object[]) MediaType.Values ())}; ValueOf(\"VIDEO\") is Video: {ReferenceEquals (MediaType.ValueOf ("VIDEO"), MediaType.Video)}");

		// Internal sessions and their context.
		var external = new ExternalAvidAdSessionContext ("7.1", false);
		var display = new InternalAvidDisplayAdSession (activity, "display-1", external);
		var managedVideo = new InternalAvidManagedVideoAdSession (activity, "video-1", external);
		Console.WriteLine ($"Sessions: display {display.MediaType}/{display.SessionType} webView={display.WebView}; managed video {managedVideo.MediaType}/{managedVideo.SessionType} injector={managedVideo.JavaScriptResourceInjector}");
		var sessionContext = new InternalAvidAdSessionContext (activity, "ctx-1", SessionType.Display.ToString (), MediaType.Display.ToString (), external);
		Console.WriteLine ($"Session context: {sessionContext.FullContext}");
		Console.WriteLine ($"Stub context: {sessionContext.StubContext}");

		// Registry, its listener and a public session paired with an internal one.
		AvidAdSessionRegistry registry = AvidAdSessionRegistry.Instance;
		registry.Listener = new RegistryListener ();
		var session = new DisplaySession ();
		var internalSession = new InternalAvidDisplayAdSession (activity, session.AvidAdSessionId, external);
		registry.RegisterAvidAdSession (session, internalSession);
		Console.WriteLine ($"Registry: found by id is the session: {ReferenceEquals (registry.FindAvidAdSessionById (session.AvidAdSessionId), session)}");
		registry.SessionHasBecomeActive (internalSession);
		var adView = new WebView (activity);
		session.RegisterAdView (adView, activity);
		var obstruction = new View (activity);
		session.RegisterFriendlyObstruction (obstruction);
		Console.WriteLine ($"Public session {session.AvidAdSessionId}: ad view found: {ReferenceEquals (registry.FindInternalAvidAdSessionByView (adView), internalSession)}, html webView is ad view: {ReferenceEquals (internalSession.WebView, adView)}, deferred listener: {session.AvidDeferredAdSessionListener}");
		var whiteList = new ObstructionsWhiteList ();
		whiteList.Add (obstruction);
		Console.WriteLine ($"Obstructions whitelist: contains={whiteList.Contains (obstruction)} other={whiteList.Contains (adView)} size={whiteList.WhiteList.Count}");
		session.EndSession ();
		Console.WriteLine ($"After end: found={registry.FindAvidAdSessionById (session.AvidAdSessionId) != null}");
	}
}
