using Android.Runtime;
using Java.Lang;
using System;

namespace Com.Bravenix.Avid.Library.Dalmenex.Video {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']"
	[Register ("com/bravenix/avid/library/dalmenex/video/AvidVideoPlaybackListener", "", "Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker")]
	public interface IAvidVideoPlaybackListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdClickThruEvent' and count(parameter)=0]"
		[Register ("recordAdClickThruEvent", "()V", "GetRecordAdClickThruEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdClickThruEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdCompleteEvent' and count(parameter)=0]"
		[Register ("recordAdCompleteEvent", "()V", "GetRecordAdCompleteEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdCompleteEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdDurationChangeEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("recordAdDurationChangeEvent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRecordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_Handler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdDurationChangeEvent (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdEnteredFullscreenEvent' and count(parameter)=0]"
		[Register ("recordAdEnteredFullscreenEvent", "()V", "GetRecordAdEnteredFullscreenEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdEnteredFullscreenEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("recordAdError", "(Ljava/lang/String;)V", "GetRecordAdError_Ljava_lang_String_Handler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdError (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdExitedFullscreenEvent' and count(parameter)=0]"
		[Register ("recordAdExitedFullscreenEvent", "()V", "GetRecordAdExitedFullscreenEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdExitedFullscreenEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdExpandedChangeEvent' and count(parameter)=0]"
		[Register ("recordAdExpandedChangeEvent", "()V", "GetRecordAdExpandedChangeEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdExpandedChangeEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdImpressionEvent' and count(parameter)=0]"
		[Register ("recordAdImpressionEvent", "()V", "GetRecordAdImpressionEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdImpressionEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdLoadedEvent' and count(parameter)=0]"
		[Register ("recordAdLoadedEvent", "()V", "GetRecordAdLoadedEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdLoadedEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdPausedEvent' and count(parameter)=0]"
		[Register ("recordAdPausedEvent", "()V", "GetRecordAdPausedEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdPausedEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdPlayingEvent' and count(parameter)=0]"
		[Register ("recordAdPlayingEvent", "()V", "GetRecordAdPlayingEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdPlayingEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdSkippedEvent' and count(parameter)=0]"
		[Register ("recordAdSkippedEvent", "()V", "GetRecordAdSkippedEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdSkippedEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdStartedEvent' and count(parameter)=0]"
		[Register ("recordAdStartedEvent", "()V", "GetRecordAdStartedEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdStartedEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdStoppedEvent' and count(parameter)=0]"
		[Register ("recordAdStoppedEvent", "()V", "GetRecordAdStoppedEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdStoppedEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdUserAcceptInvitationEvent' and count(parameter)=0]"
		[Register ("recordAdUserAcceptInvitationEvent", "()V", "GetRecordAdUserAcceptInvitationEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdUserAcceptInvitationEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdUserCloseEvent' and count(parameter)=0]"
		[Register ("recordAdUserCloseEvent", "()V", "GetRecordAdUserCloseEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdUserCloseEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdUserMinimizeEvent' and count(parameter)=0]"
		[Register ("recordAdUserMinimizeEvent", "()V", "GetRecordAdUserMinimizeEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdUserMinimizeEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdVideoFirstQuartileEvent' and count(parameter)=0]"
		[Register ("recordAdVideoFirstQuartileEvent", "()V", "GetRecordAdVideoFirstQuartileEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdVideoFirstQuartileEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdVideoMidpointEvent' and count(parameter)=0]"
		[Register ("recordAdVideoMidpointEvent", "()V", "GetRecordAdVideoMidpointEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdVideoMidpointEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdVideoStartEvent' and count(parameter)=0]"
		[Register ("recordAdVideoStartEvent", "()V", "GetRecordAdVideoStartEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdVideoStartEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdVideoThirdQuartileEvent' and count(parameter)=0]"
		[Register ("recordAdVideoThirdQuartileEvent", "()V", "GetRecordAdVideoThirdQuartileEventHandler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdVideoThirdQuartileEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/interface[@name='AvidVideoPlaybackListener']/method[@name='recordAdVolumeChangeEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("recordAdVolumeChangeEvent", "(Ljava/lang/Integer;)V", "GetRecordAdVolumeChangeEvent_Ljava_lang_Integer_Handler:Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListenerInvoker, GalvaVan.1.5-Android")]
		void RecordAdVolumeChangeEvent (global::Java.Lang.Integer p0);

	}
}
