/*
 * Tests the web side: the tracking web view manager that holds script URLs until its page loads,
 * the web view client's load notice, the bridge that loads the shared script once the page asks
 * for the session context, and the video playback listener that turns each event into a message
 * for the session page. What a page receives is read back from WebView.Url after each step.
 */
using System;
using Android.Webkit;
using Com.Bravenix.Avid.Library.Dalmenex;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview;
using Com.Bravenix.Avid.Library.Dalmenex.Video;
using Xunit;

/// <summary>
/// Counts the page loads the client reports.
/// </summary>
class CountingClientListener : Java.Lang.Object, AvidWebViewClient.IAvidWebViewClientListener {
	public int Loads;

	public void WebViewDidLoadData () => Loads++;
}

public class WebTests {
	/// <summary>
	/// Session and media types go in as text through ToString, which gives the constant's name, as
	/// CoreTests checks with DISPLAY.
	/// </summary>
	static InternalAvidAdSessionContext SessionContext () =>
		new InternalAvidAdSessionContext (Host.Activity, "web-1", SessionType.Display.ToString (), MediaType.Display.ToString (), Host.External ());

	[Fact]
	public void TrackingWebViewHoldsScriptsUntilThePageHasLoaded ()
	{
		var webView = new WebView (Host.Activity);
		var manager = new AvidTrackingWebViewManager (webView);
		// Before LoadHTML the script is held back, so the web view hasn't been asked to load
		// anything and Url is still null.
		manager.InjectJavaScriptResource ("https://cdn.example/first.js");
		Assert.Null (webView.Url);

		// Loading the page releases the held script, and any later injection goes through at once.
		manager.LoadHTML ();
		Assert.Contains ("https://cdn.example/first.js", webView.Url);

		manager.InjectJavaScriptResource ("https://cdn.example/second.js");
		Assert.Contains ("https://cdn.example/second.js", webView.Url);
	}

	[Fact]
	public void WebViewClientTellsItsListenerWhenAPageHasLoaded ()
	{
		var client = new AvidWebViewClient ();
		var listener = new CountingClientListener ();
		client.Listener = listener;
		Assert.Same (listener, client.Listener);

		var webView = new WebView (Host.Activity);
		// A javascript: URL isn't counted as a page load; LoadData is, exactly once.
		webView.SetWebViewClient (client);
		webView.LoadUrl ("javascript: void 0");
		Assert.Equal (0, listener.Loads);
		webView.LoadData ("<html></html>", "text/html", null);
		Assert.Equal (1, listener.Loads);
	}

	[Fact]
	public void BridgeLoadsTheScriptOnceThePageAsksForTheContext ()
	{
		// AvidJs is static and CoreTests clears it, so it is set here to give the bridge a script
		// to load.
		AvidBridge.AvidJs = "avidBridge.init();";
		var context = SessionContext ();
		var manager = new AvidWebViewManager (context, new AvidBridgeManager (context));
		var webView = new WebView (Host.Activity);
		// Attaching the web view loads nothing by itself; the script is loaded only when the page
		// invokes the session context, as "javascript: " followed by AvidJs, so
		// "avidBridge.init();" becomes "javascript: avidBridge.init();".
		manager.SetWebView (webView);
		Assert.Null (webView.Url);

		manager.OnAvidAdSessionContextInvoked ();
		Assert.Equal ("javascript: avidBridge.init();", webView.Url);
	}

	[Fact]
	public void DestroyedWebViewManagerLoadsNothing ()
	{
		AvidBridge.AvidJs = "avidBridge.init();";
		var context = SessionContext ();
		var manager = new AvidWebViewManager (context, new AvidBridgeManager (context));
		var webView = new WebView (Host.Activity);
		manager.SetWebView (webView);
		// Destroyed before the page asks for the context, so the invocation must load nothing.
		manager.Destroy ();
		manager.OnAvidAdSessionContextInvoked ();
		Assert.Null (webView.Url);
	}

	[Fact]
	public void VideoEventsReachTheSessionPage ()
	{
		// A managed video session brings its own web view and playback listener, so events can be
		// read from its Url without attaching anything.
		var session = new InternalAvidManagedVideoAdSession (Host.Activity, "video-events", Host.External ());
		AvidVideoPlaybackListenerImpl listener = session.AvidVideoPlaybackListener;
		WebView webView = session.WebView;
		// Each record method is paired with the event type it must put, quoted, into the page's
		// URL; the three that take arguments are wrapped in lambdas.
		var events = new (Action, string) [] {
			(listener.RecordAdLoadedEvent, AvidVideoPlaybackListenerImpl.AdLoaded),
			(listener.RecordAdStartedEvent, AvidVideoPlaybackListenerImpl.AdStarted),
			(listener.RecordAdImpressionEvent, AvidVideoPlaybackListenerImpl.AdImpression),
			(listener.RecordAdVideoStartEvent, AvidVideoPlaybackListenerImpl.AdVideoStart),
			(listener.RecordAdVideoFirstQuartileEvent, AvidVideoPlaybackListenerImpl.AdVideoFirstQuartile),
			(listener.RecordAdVideoMidpointEvent, AvidVideoPlaybackListenerImpl.AdVideoMidpoint),
			(listener.RecordAdVideoThirdQuartileEvent, AvidVideoPlaybackListenerImpl.AdVideoThirdQuartile),
			(listener.RecordAdCompleteEvent, AvidVideoPlaybackListenerImpl.AdVideoComplete),
			(listener.RecordAdClickThruEvent, AvidVideoPlaybackListenerImpl.AdClickThru),
			(listener.RecordAdPausedEvent, AvidVideoPlaybackListenerImpl.AdPaused),
			(listener.RecordAdPlayingEvent, AvidVideoPlaybackListenerImpl.AdPlaying),
			(listener.RecordAdSkippedEvent, AvidVideoPlaybackListenerImpl.AdSkipped),
			(listener.RecordAdStoppedEvent, AvidVideoPlaybackListenerImpl.AdStopped),
			(listener.RecordAdEnteredFullscreenEvent, AvidVideoPlaybackListenerImpl.AdEnteredFullscreen),
			(listener.RecordAdExitedFullscreenEvent, AvidVideoPlaybackListenerImpl.AdExitedFullscreen),
			(listener.RecordAdExpandedChangeEvent, AvidVideoPlaybackListenerImpl.AdExpandedChange),
			(listener.RecordAdUserAcceptInvitationEvent, AvidVideoPlaybackListenerImpl.AdUserAcceptInvitation),
			(listener.RecordAdUserCloseEvent, AvidVideoPlaybackListenerImpl.AdUserClose),
			(listener.RecordAdUserMinimizeEvent, AvidVideoPlaybackListenerImpl.AdUserMinimize),
			(() => listener.RecordAdVolumeChangeEvent (new Java.Lang.Integer (40)), AvidVideoPlaybackListenerImpl.AdVolumeChange),
			(() => listener.RecordAdError ("msg"), AvidVideoPlaybackListenerImpl.AdError),
			(() => listener.RecordAdDurationChangeEvent ("30", "12"), AvidVideoPlaybackListenerImpl.AdDurationChange),
		};
		// Each event's type is checked right after its own call, so a match can't come from an
		// earlier event's message.
		foreach ((Action record, string type) in events) {
			record ();
			Assert.Contains ("\"" + type + "\"", webView.Url);
		}

		// The argument-taking events also carry their values: the volume 40 goes in unquoted as a
		// number, while the message and both duration strings stay quoted.
		listener.RecordAdVolumeChangeEvent (new Java.Lang.Integer (40));
		Assert.Contains ("\"" + AvidVideoPlaybackListenerImpl.Volume + "\":40", webView.Url);
		listener.RecordAdError ("msg");
		Assert.Contains ("\"" + AvidVideoPlaybackListenerImpl.Message + "\":\"msg\"", webView.Url);
		listener.RecordAdDurationChangeEvent ("30", "12");
		Assert.Contains ("\"" + AvidVideoPlaybackListenerImpl.AdDuration + "\":\"30\"", webView.Url);
		Assert.Contains ("\"" + AvidVideoPlaybackListenerImpl.AdRemainingTime + "\":\"12\"", webView.Url);
	}

	[Fact]
	public void PlaybackListenerPublishesThroughTheBridgeItIsGiven ()
	{
		// This unmanaged session has no web view of its own, so the paused event is expected to
		// reach webView only through the bridge passed in below.
		var session = new InternalAvidVideoAdSession (Host.Activity, "video-listener", Host.External ());
		var context = SessionContext ();
		var bridge = new AvidBridgeManager (context);
		var manager = new AvidWebViewManager (context, bridge);
		var webView = new WebView (Host.Activity);
		manager.SetWebView (webView);
		// The page is set up as in BridgeLoadsTheScriptOnceThePageAsksForTheContext before the
		// event is sent.
		manager.OnAvidAdSessionContextInvoked ();

		new AvidVideoPlaybackListenerImpl (session, bridge).RecordAdPausedEvent ();
		Assert.Contains ("\"" + AvidVideoPlaybackListenerImpl.AdPaused + "\"", webView.Url);
	}
}
