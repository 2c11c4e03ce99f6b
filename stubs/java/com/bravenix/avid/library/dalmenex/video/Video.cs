// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.video classes: each recorded video
// event is published through the session's bridge.
using com.bravenix.avid.library.dalmenex.@base;
using com.bravenix.avid.library.dalmenex.session.@internal;
using com.bravenix.avid.library.dalmenex.session.@internal.jsbridge;
using org.json;

namespace com.bravenix.avid.library.dalmenex.video {
	public interface AvidVideoPlaybackListener {
		void recordAdImpressionEvent ();
		void recordAdStartedEvent ();
		void recordAdLoadedEvent ();
		void recordAdVideoStartEvent ();
		void recordAdStoppedEvent ();
		void recordAdCompleteEvent ();
		void recordAdClickThruEvent ();
		void recordAdVideoFirstQuartileEvent ();
		void recordAdVideoMidpointEvent ();
		void recordAdVideoThirdQuartileEvent ();
		void recordAdPausedEvent ();
		void recordAdPlayingEvent ();
		void recordAdExpandedChangeEvent ();
		void recordAdUserMinimizeEvent ();
		void recordAdUserAcceptInvitationEvent ();
		void recordAdUserCloseEvent ();
		void recordAdSkippedEvent ();
		void recordAdVolumeChangeEvent (java.lang.Integer volume);
		void recordAdEnteredFullscreenEvent ();
		void recordAdExitedFullscreenEvent ();
		void recordAdDurationChangeEvent (string adDuration, string adRemainingTime);
		void recordAdError (string message);
	}

	public class AvidVideoPlaybackListenerImpl : AvidBaseListenerImpl, AvidVideoPlaybackListener {
		public const string AD_CLICK_THRU = "AdClickThru";
		public const string AD_DURATION = "adDuration";
		public const string AD_DURATION_CHANGE = "AdDurationChange";
		public const string AD_ENTERED_FULLSCREEN = "AdEnteredFullscreen";
		public const string AD_ERROR = "AdError";
		public const string AD_EXITED_FULLSCREEN = "AdExitedFullscreen";
		public const string AD_EXPANDED_CHANGE = "AdExpandedChange";
		public const string AD_IMPRESSION = "AdImpression";
		public const string AD_LOADED = "AdLoaded";
		public const string AD_PAUSED = "AdPaused";
		public const string AD_PLAYING = "AdPlaying";
		public const string AD_REMAINING_TIME = "adRemainingTime";
		public const string AD_SKIPPED = "AdSkipped";
		public const string AD_STARTED = "AdStarted";
		public const string AD_STOPPED = "AdStopped";
		public const string AD_USER_ACCEPT_INVITATION = "AdUserAcceptInvitation";
		public const string AD_USER_CLOSE = "AdUserClose";
		public const string AD_USER_MINIMIZE = "AdUserMinimize";
		public const string AD_VIDEO_COMPLETE = "AdVideoComplete";
		public const string AD_VIDEO_FIRST_QUARTILE = "AdVideoFirstQuartile";
		public const string AD_VIDEO_MIDPOINT = "AdVideoMidpoint";
		public const string AD_VIDEO_START = "AdVideoStart";
		public const string AD_VIDEO_THIRD_QUARTILE = "AdVideoThirdQuartile";
		public const string AD_VOLUME_CHANGE = "AdVolumeChange";
		public const string MESSAGE = "message";
		public const string VOLUME = "volume";

		public AvidVideoPlaybackListenerImpl (InternalAvidAdSession avidAdSession, AvidBridgeManager avidBridgeManager)
			: base (avidAdSession, avidBridgeManager) {}

		public void recordAdImpressionEvent () => publish (AD_IMPRESSION);
		public void recordAdStartedEvent () => publish (AD_STARTED);
		public void recordAdLoadedEvent () => publish (AD_LOADED);
		public void recordAdVideoStartEvent () => publish (AD_VIDEO_START);
		public void recordAdStoppedEvent () => publish (AD_STOPPED);
		public void recordAdCompleteEvent () => publish (AD_VIDEO_COMPLETE);
		public void recordAdClickThruEvent () => publish (AD_CLICK_THRU);
		public void recordAdVideoFirstQuartileEvent () => publish (AD_VIDEO_FIRST_QUARTILE);
		public void recordAdVideoMidpointEvent () => publish (AD_VIDEO_MIDPOINT);
		public void recordAdVideoThirdQuartileEvent () => publish (AD_VIDEO_THIRD_QUARTILE);
		public void recordAdPausedEvent () => publish (AD_PAUSED);
		public void recordAdPlayingEvent () => publish (AD_PLAYING);
		public void recordAdExpandedChangeEvent () => publish (AD_EXPANDED_CHANGE);
		public void recordAdUserMinimizeEvent () => publish (AD_USER_MINIMIZE);
		public void recordAdUserAcceptInvitationEvent () => publish (AD_USER_ACCEPT_INVITATION);
		public void recordAdUserCloseEvent () => publish (AD_USER_CLOSE);
		public void recordAdSkippedEvent () => publish (AD_SKIPPED);
		public void recordAdVolumeChangeEvent (java.lang.Integer volume) => publish (AD_VOLUME_CHANGE, new JSONObject ().put (VOLUME, volume));
		public void recordAdEnteredFullscreenEvent () => publish (AD_ENTERED_FULLSCREEN);
		public void recordAdExitedFullscreenEvent () => publish (AD_EXITED_FULLSCREEN);

		public void recordAdDurationChangeEvent (string adDuration, string adRemainingTime) =>
			publish (AD_DURATION_CHANGE, new JSONObject ().put (AD_DURATION, adDuration).put (AD_REMAINING_TIME, adRemainingTime));

		public void recordAdError (string message) => publish (AD_ERROR, new JSONObject ().put (MESSAGE, message));

		void publish (string type, JSONObject data = null) => getAvidBridgeManager ().publishVideoEvent (type, data);
	}
}
