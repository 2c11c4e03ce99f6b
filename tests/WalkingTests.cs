/*
 * Tests the view-tree walk: the screen processor's state for one view and its ordering of
 * children, the ad-view cache that sorts views into ad views, friendly obstructions and all
 * others, and the task queue that publishes state to sessions. RecordingWalker logs each walk
 * request instead of walking, and PublishTask wraps the publish task with a one-id set, an empty
 * state provider and a timestamp of 1.5.
 */
using System.Collections.Generic;
using Android.Views;
using Com.Bravenix.Avid.Library.Dalmenex.Processing;
using Com.Bravenix.Avid.Library.Dalmenex.Registration;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal;
using Com.Bravenix.Avid.Library.Dalmenex.Walking;
using Com.Bravenix.Avid.Library.Dalmenex.Walking.Async;
using Org.Json;
using Xunit;

/// <summary>
/// Records each view, processor and state it is handed, so tests can check which children were
/// passed on, in what order, and with which processor and state.
/// </summary>
class RecordingWalker : Java.Lang.Object, IAvidNodeProcessorAvidViewWalker {
	public readonly List<(View view, IAvidNodeProcessor processor, JSONObject state)> Walked = new List<(View, IAvidNodeProcessor, JSONObject)> ();

	public void WalkView (View view, IAvidNodeProcessor processor, JSONObject state) => Walked.Add ((view, processor, state));
}

/// <summary>
/// Implements the empty state-provider interface so PublishTask has one to pass.
/// </summary>
class AppStateProvider : Java.Lang.Object, AvidAsyncTask.IStateProvider {}

class PublishTask : AbstractAvidPublishAsyncTask {
	public PublishTask (AvidAdSessionRegistry registry, string sessionId, JSONObject state)
		: base (new AppStateProvider (), registry, Ids (sessionId), state, 1.5) {}

	/// <summary>
	/// Builds a Java set holding just the one session id the task publishes to.
	/// </summary>
	static Java.Util.HashSet Ids (string sessionId)
	{
		var ids = new Java.Util.HashSet ();
		ids.Add (sessionId);
		return ids;
	}
}

public class WalkingTests {
	/// <summary>
	/// Width and height come out as right minus left and bottom minus top; z sets View.Z, which the
	/// Z-ordered child walk sorts on.
	/// </summary>
	static View LaidOut (int left, int top, int right, int bottom, float z = 0)
	{
		var view = new View (Host.Activity);
		view.Layout (left, top, right, bottom);
		view.Z = z;
		return view;
	}

	[Fact]
	public void ScreenStateComesFromTheViewLayout ()
	{
		var processor = new AvidSceenProcessor (null);
		// Edges 10, 20, 110, 70 give x 10, y 20, width 110 - 10 = 100 and height 70 - 20 = 50.
		JSONObject state = processor.GetState (LaidOut (10, 20, 110, 70));
		Assert.Equal ("10", state.GetString ("x"));
		Assert.Equal ("20", state.GetString ("y"));
		Assert.Equal ("100", state.GetString ("width"));
		Assert.Equal ("50", state.GetString ("height"));
		// A different layout must give a different state, so the state depends on the view passed
		// in.
		Assert.NotEqual (state.ToString (), processor.GetState (LaidOut (0, 0, 30, 30)).ToString ());
	}

	[Fact]
	public void ChildrenAreWalkedInZOrderOrInChildOrder ()
	{
		var childrenProcessor = new AvidSceenProcessor (null);
		// The outer processor passes each child to the walker together with childrenProcessor, the
		// processor it was built with, and the state it was given.
		var processor = new AvidSceenProcessor (childrenProcessor);
		var group = new ViewGroup (Host.Activity);
		// back is added first but has the higher Z of 2; front is added second with Z 1.
		View back = LaidOut (0, 0, 1, 1, z: 2), front = LaidOut (0, 0, 1, 1, z: 1);
		group.AddView (back);
		group.AddView (front);
		var state = new JSONObject ();

		var byZ = new RecordingWalker ();
		// With true, children go in ascending Z, so front (1) comes before back (2); with false
		// they go in the order they were added.
		processor.IterateChildren (group, state, byZ, true);
		Assert.Equal (new [] { front, back }, byZ.Walked.ConvertAll (w => w.view));
		Assert.All (byZ.Walked, w => Assert.Same (childrenProcessor, w.processor));
		Assert.All (byZ.Walked, w => Assert.Same (state, w.state));

		var inOrder = new RecordingWalker ();
		processor.IterateChildren (group, state, inOrder, false);
		Assert.Equal (new [] { back, front }, inOrder.Walked.ConvertAll (w => w.view));
	}

	[Fact]
	public void ViewCacheTellsAdViewsObstructionsAndOtherViewsApart ()
	{
		// The shared registry, since the public session registers its views through it; the
		// session is ended before returning.
		var registry = AvidAdSessionRegistry.Instance;
		var session = new AppSession ();
		registry.RegisterAvidAdSession (session, new InternalAvidDisplayAdSession (Host.Activity, session.AvidAdSessionId, Host.External ()));
		View adView = LaidOut (0, 0, 10, 10), obstruction = LaidOut (0, 0, 5, 5), other = LaidOut (0, 0, 1, 1);
		session.RegisterAdView (adView, Host.Activity);
		session.RegisterFriendlyObstruction (obstruction);

		var cache = new AvidAdViewCache (registry);
		cache.Prepare ();
		Assert.Equal (session.AvidAdSessionId, cache.GetSessionId (adView));
		Assert.Null (cache.GetSessionId (other));
		Assert.Same (ViewType.AdView, cache.GetViewType (adView));
		Assert.Same (ViewType.ObstructionView, cache.GetViewType (obstruction));
		Assert.Same (ViewType.UnderlyingView, cache.GetViewType (other));
		// The obstruction maps to the id of the session that registered it; an unrelated view gets
		// null, not an empty list.
		Assert.Equal (new [] { session.AvidAdSessionId }, cache.GetFriendlySessionIds (obstruction));
		Assert.Null (cache.GetFriendlySessionIds (other));
		// The ad view is visible, so its session is listed as visible and not hidden.
		Assert.True (cache.VisibleSessionIds.Contains (session.AvidAdSessionId));
		Assert.False (cache.HiddenSessionIds.Contains (session.AvidAdSessionId));

		// OnAdViewProcessed is called once per ad view the cache knows of, visible plus hidden,
		// here 1; once all are processed, the obstruction is reported as UnderlyingView.
		for (int adViews = cache.VisibleSessionIds.Size () + cache.HiddenSessionIds.Size (); adViews > 0; adViews--)
			cache.OnAdViewProcessed ();
		Assert.Same (ViewType.UnderlyingView, cache.GetViewType (obstruction));
		// After Cleanup the cache no longer maps the ad view and lists no visible sessions.
		cache.Cleanup ();
		Assert.Null (cache.GetSessionId (adView));
		Assert.Equal (0, cache.VisibleSessionIds.Size ());

		// Hiding the ad view and preparing again moves its session into the hidden set.
		adView.Visibility = ViewStates.Invisible;
		cache.Prepare ();
		Assert.True (cache.HiddenSessionIds.Contains (session.AvidAdSessionId));
		Assert.False (cache.VisibleSessionIds.Contains (session.AvidAdSessionId));
		session.EndSession ();
	}

	[Fact]
	public void QueuedTasksPublishTheirStatesInOrder ()
	{
		// A private registry and a managed session, so a tracking web view exists whose Url shows
		// each published state.
		var registry = new AvidAdSessionRegistry ();
		var session = new AppManagedSession ();
		var internalSession = new InternalAvidManagedDisplayAdSession (Host.Activity, session.AvidAdSessionId, Host.External ());
		registry.RegisterAvidAdSession (session, internalSession);
		var queue = new AvidAsyncTaskQueue ();

		// The state is expected in the Url on the next line, so the test relies on SubmitTask
		// having run the task to completion before it returns; the second frame's JSON then shows
		// up in place of the first.
		queue.SubmitTask (new PublishTask (registry, session.AvidAdSessionId, new JSONObject ().Put ("frame", "1")));
		Assert.Contains ("{\"frame\":\"1\"}", internalSession.WebView.Url);
		queue.SubmitTask (new PublishTask (registry, session.AvidAdSessionId, new JSONObject ().Put ("frame", "2")));
		Assert.Contains ("{\"frame\":\"2\"}", internalSession.WebView.Url);
	}
}
