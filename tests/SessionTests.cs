/*
 * Exercises the ad-session side: the four internal session kinds, the session context and its
 * JSON, the registry that pairs each app-facing session with its internal one, and how a public
 * session forwards ad views, obstructions, script injection and ending to its partner. A pair is
 * made by building the internal session with the public session's generated id and registering
 * both. Tests on the shared AvidAdSessionRegistry.Instance end their session before returning so
 * the pair doesn't linger; the rest build a registry of their own.
 */
using System;
using System.Linq;
using Android.Views;
using Android.Webkit;
using Com.Bravenix.Avid.Library.Dalmenex;
using Com.Bravenix.Avid.Library.Dalmenex.Registration;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview;
using Com.Bravenix.Avid.Library.Dalmenex.Walking;
using Xunit;

public class SessionTests {
	[Fact]
	public void InternalSessionsTellTheirKindsApart ()
	{
		// None of these is registered, since only properties of the kinds themselves are read.
		var display = new InternalAvidDisplayAdSession (Host.Activity, "d", Host.External ());
		var video = new InternalAvidVideoAdSession (Host.Activity, "v", Host.External ());
		var managedDisplay = new InternalAvidManagedDisplayAdSession (Host.Activity, "md", Host.External ());
		var managedVideo = new InternalAvidManagedVideoAdSession (Host.Activity, "mv", Host.External ());

		Assert.Same (MediaType.Display, display.MediaType);
		Assert.Same (MediaType.Video, video.MediaType);
		Assert.Same (MediaType.Display, managedDisplay.MediaType);
		Assert.Same (MediaType.Video, managedVideo.MediaType);
		// Media type alone can't separate managed from unmanaged kinds, so SessionType must:
		// Distinct has to leave four values.
		Assert.Equal (4, new [] { display.SessionType, video.SessionType, managedDisplay.SessionType, managedVideo.SessionType }.Distinct ().Count ());

		// Only the managed kinds are checked for a tracking web view and injector, and only the
		// managed video kind for a playback listener.
		Assert.NotNull (managedDisplay.WebView);
		Assert.IsType<AvidTrackingWebViewManager> (managedDisplay.JavaScriptResourceInjector);
		Assert.NotNull (managedVideo.AvidVideoPlaybackListener);
	}

	[Fact]
	public void HtmlSessionWebViewIsItsRegisteredAdView ()
	{
		var session = new AppSession ();
		// The internal half takes the public session's id, so lookups by id reach either half of
		// the pair.
		var internalSession = new InternalAvidVideoAdSession (Host.Activity, session.AvidAdSessionId, Host.External ());
		AvidAdSessionRegistry.Instance.RegisterAvidAdSession (session, internalSession);
		// An unmanaged session has no web view until an ad view is registered; registering a
		// WebView as the ad view makes that same WebView its web view.
		Assert.Null (internalSession.WebView);

		var adView = new WebView (Host.Activity);
		session.RegisterAdView (adView, Host.Activity);
		Assert.Same (adView, internalSession.WebView);
		// Ended so the pair leaves the shared registry.
		session.EndSession ();
	}

	[Fact]
	public void SessionContextIsBuiltFromItsInputs ()
	{
		var external = Host.External (deferred: true);
		// Arguments are the activity, the session id, the session type text, the media type text
		// and the external context built with partner version 4.2 and deferred set.
		var context = new InternalAvidAdSessionContext (Host.Activity, "ctx-7", "VIDEO", "video", external);
		Assert.Equal ("ctx-7", context.AvidAdSessionId);
		Assert.Same (external, context.AvidAdSessionContext);

		// GetString gives every field as text, so the deferred flag comes back as "true" rather
		// than a bool.
		var full = context.FullContext;
		Assert.Equal ("ctx-7", full.GetString (InternalAvidAdSessionContext.ContextAvidAdSessionId));
		Assert.Equal ("VIDEO", full.GetString (InternalAvidAdSessionContext.ContextAvidAdSessionType));
		Assert.Equal ("video", full.GetString (InternalAvidAdSessionContext.ContextMediaType));
		Assert.Equal (InternalAvidAdSessionContext.AvidApiLevel, full.GetString (InternalAvidAdSessionContext.ContextAvidApiLevel));
		Assert.Equal (AvidContext.Instance.AvidVersion, full.GetString (InternalAvidAdSessionContext.ContextAvidLibraryVersion));
		// com.example.tests is the package of Host.Activity, which Host also passed to
		// AvidContext.Instance.Init.
		Assert.Equal ("com.example.tests", full.GetString (InternalAvidAdSessionContext.ContextBundleIdentifier));
		Assert.Equal (AvidContext.Instance.PartnerName, full.GetString (InternalAvidAdSessionContext.ContextPartner));
		Assert.Equal ("4.2", full.GetString (InternalAvidAdSessionContext.ContextPartnerVersion));
		Assert.Equal ("true", full.GetString (InternalAvidAdSessionContext.ContextIsDeferred));
		Assert.Equal (InternalAvidAdSessionContext.AvidStubMode, context.StubContext.GetString (InternalAvidAdSessionContext.ContextMode));
		Assert.Equal ("ctx-7", context.StubContext.GetString (InternalAvidAdSessionContext.ContextAvidAdSessionId));

		// The next FullContext must reflect the replacement, so the full context follows the
		// current external context: its partner version goes from 4.2 to 5.0.
		var replacement = new Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext ("5.0", false);
		context.AvidAdSessionContext = replacement;
		Assert.Same (replacement, context.AvidAdSessionContext);
		Assert.Equal ("5.0", context.FullContext.GetString (InternalAvidAdSessionContext.ContextPartnerVersion));
	}

	[Fact]
	public void RegistryKeepsFindsAndEndsSessionPairs ()
	{
		// A private registry, so the emptiness checks can't see sessions left by other tests.
		var registry = new AvidAdSessionRegistry ();
		Assert.True (registry.IsEmpty);
		var first = new AppSession ();
		var firstInternal = new InternalAvidDisplayAdSession (Host.Activity, first.AvidAdSessionId, Host.External ());
		var second = new AppSession ();
		var secondInternal = new InternalAvidVideoAdSession (Host.Activity, second.AvidAdSessionId, Host.External ());
		registry.RegisterAvidAdSession (first, firstInternal);
		registry.RegisterAvidAdSession (second, secondInternal);

		Assert.False (registry.IsEmpty);
		// Ordering by s == second puts first (false) before second (true), so the check holds
		// whatever order the registry returns its sessions in.
		Assert.Equal (new object [] { first, second }, registry.AvidAdSessions.Cast<object> ().OrderBy (s => s == second));
		Assert.Equal (2, registry.InternalAvidAdSessions.Count);
		Assert.Contains (firstInternal, registry.InternalAvidAdSessions);
		Assert.Same (second, registry.FindAvidAdSessionById (second.AvidAdSessionId));
		Assert.Same (firstInternal, registry.FindInternalAvidAdSessionById (first.AvidAdSessionId));
		Assert.Null (registry.FindAvidAdSessionById ("unknown"));
		Assert.Null (registry.FindInternalAvidAdSessionById ("unknown"));

		// A registered session isn't active until SessionHasBecomeActive; resigning the only
		// active one makes HasActiveSessions false again.
		Assert.False (registry.HasActiveSessions);
		registry.SessionHasBecomeActive (firstInternal);
		Assert.True (registry.HasActiveSessions);
		registry.SessionHasResignedActive (firstInternal);
		Assert.False (registry.HasActiveSessions);

		// Ending a pair goes through its internal session, and the registry stays non-empty until
		// the second pair ends too.
		registry.SessionDidEnd (firstInternal);
		Assert.Null (registry.FindAvidAdSessionById (first.AvidAdSessionId));
		Assert.False (registry.IsEmpty);
		registry.SessionDidEnd (secondInternal);
		Assert.True (registry.IsEmpty);
	}

	[Fact]
	public void RegistryListenerIsToldOfChanges ()
	{
		var registry = new AvidAdSessionRegistry ();
		var listener = new RecordingRegistryListener ();
		registry.Listener = listener;
		Assert.Same (listener, registry.Listener);

		var session = new AppSession ();
		var internalSession = new InternalAvidDisplayAdSession (Host.Activity, session.AvidAdSessionId, Host.External ());
		registry.RegisterAvidAdSession (session, internalSession);
		registry.SessionHasBecomeActive (internalSession);
		registry.SessionHasResignedActive (internalSession);
		registry.SessionDidEnd (internalSession);

		// Registering the first session makes IsEmpty false, activation and resignation flip
		// HasActiveSessions, and ending the last session makes IsEmpty true; the whole list is
		// compared, so any extra or reordered notification fails.
		Assert.Equal (new [] { "sessions:False", "active:True", "active:False", "sessions:True" }, listener.Calls);
	}

	[Fact]
	public void PublicSessionDrivesItsInternalSession ()
	{
		// The shared registry is used because the public session's own methods, such as
		// RegisterAdView and EndSession, are expected to act on it; the listener is detached at
		// the end so it doesn't record other tests' changes.
		var registry = AvidAdSessionRegistry.Instance;
		var listener = new RecordingRegistryListener ();
		registry.Listener = listener;
		var session = new AppSession ();
		Assert.False (string.IsNullOrEmpty (session.AvidAdSessionId));
		// Every new AppSession gets a distinct, non-empty id.
		Assert.NotEqual (session.AvidAdSessionId, new AppSession ().AvidAdSessionId);
		var internalSession = new InternalAvidDisplayAdSession (Host.Activity, session.AvidAdSessionId, Host.External ());
		registry.RegisterAvidAdSession (session, internalSession);

		var adView = new View (Host.Activity);
		session.RegisterAdView (adView, Host.Activity);
		Assert.Same (internalSession, registry.FindInternalAvidAdSessionByView (adView));
		var obstruction = new View (Host.Activity);
		session.RegisterFriendlyObstruction (obstruction);
		// The cache is read only after Prepare, so the obstruction has to be registered before it
		// is called.
		var cache = new AvidAdViewCache (registry);
		cache.Prepare ();
		Assert.Contains (session.AvidAdSessionId, cache.GetFriendlySessionIds (obstruction));
		// A non-deferred external context leaves no deferred listener;
		// DeferredSessionHasADeferredListener covers the deferred case.
		Assert.Null (session.AvidDeferredAdSessionListener);

		session.UnregisterAdView (adView);
		Assert.Null (registry.FindInternalAvidAdSessionByView (adView));

		// Cleared so only calls caused by EndSession are checked; the shared registry may still
		// hold other sessions, so only a sessions: call is required, not its IsEmpty value.
		listener.Calls.Clear ();
		session.EndSession ();
		Assert.Null (registry.FindAvidAdSessionById (session.AvidAdSessionId));
		Assert.Null (registry.FindInternalAvidAdSessionById (session.AvidAdSessionId));
		Assert.Contains (listener.Calls, c => c.StartsWith ("sessions:"));
		registry.Listener = null;
	}

	[Fact]
	public void DeferredSessionHasADeferredListener ()
	{
		var session = new AppSession ();
		AvidAdSessionRegistry.Instance.RegisterAvidAdSession (session, new InternalAvidDisplayAdSession (Host.Activity, session.AvidAdSessionId, Host.External (deferred: true)));
		Assert.NotNull (session.AvidDeferredAdSessionListener);
		session.EndSession ();
	}

	[Fact]
	public void ManagedSessionInjectsScriptsIntoItsTrackingWebView ()
	{
		var session = new AppManagedSession ();
		var internalSession = new InternalAvidManagedDisplayAdSession (Host.Activity, session.AvidAdSessionId, Host.External ());
		AvidAdSessionRegistry.Instance.RegisterAvidAdSession (session, internalSession);
		// The script URL is expected in the web view's Url right after injection, unlike an
		// unloaded tracking manager in WebTests, which holds scripts back until LoadHTML.
		session.InjectJavaScriptResource ("https://cdn.example/verify.js");
		Assert.Contains ("https://cdn.example/verify.js", internalSession.WebView.Url);
		session.EndSession ();
	}

	[Fact]
	public void ObstructionsWhiteListKeepsAddedViews ()
	{
		// A second View is not contained, and the one added view is stored wrapped in an AvidView.
		var whiteList = new ObstructionsWhiteList ();
		var added = new View (Host.Activity);
		whiteList.Add (added);
		Assert.True (whiteList.Contains (added));
		Assert.False (whiteList.Contains (new View (Host.Activity)));
		Assert.IsType<Com.Bravenix.Avid.Library.Dalmenex.Weakreference.AvidView> (Assert.Single (whiteList.WhiteList));
	}
}
