/*
 * Wraps a Java object implementing the video playback listener interface so .NET code can report
 * playback events to it, and turns Java calls on a .NET implementation into interface calls. Each
 * event has two paths: a public method that looks up, caches and calls the Java method on this
 * object, and a static n_ handler, built once by its handler getter, that resolves the .NET target
 * and forwards the call. Method IDs are resolved against the object's own class, held as a global
 * reference from construction until Dispose. The invoker keeps no event state and enforces no
 * order among events; every call goes straight through.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Video {

	/// <summary>
	/// Lets .NET code call a video playback listener implemented in Java, and holds the handlers
	/// that the interface's connectors name for Java calls on a .NET implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/video/AvidVideoPlaybackListener", DoNotGenerateAcw=true)]
	internal class IAvidVideoPlaybackListenerInvoker : global::Java.Lang.Object, IAvidVideoPlaybackListener {

		/// <summary>
		/// Looked up once for the type and used only by Validate, to confirm that a handle
		/// implements the listener interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/video/AvidVideoPlaybackListener");

		/// <summary>
		/// ThresholdType and ThresholdClass tell the binding base class which managed type and Java
		/// class this wrapper binds; the class given is the object's concrete one, not the
		/// interface.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IAvidVideoPlaybackListenerInvoker); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object; every id_ field below
		/// is resolved against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Evaluated before the base constructor runs, so a handle of another Java type throws
		/// InvalidCastException naming its real class, and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.bravenix.avid.library.dalmenex.video.AvidVideoPlaybackListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once; zeroing the field makes later Dispose calls
			// skip the deletion.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAvidVideoPlaybackListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global reference that
			// outlives this JNI frame, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the click-through handler; null until its getter first runs, then
		/// reused, so only one delegate is built.
		/// </summary>
		static Delegate cb_recordAdClickThruEvent;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate through JNINativeWrapper.CreateDelegate, which wraps
		/// n_RecordAdClickThruEvent in the runtime's exception handling for calls arriving from
		/// Java.
		/// </summary>
		static Delegate GetRecordAdClickThruEventHandler ()
		{
			if (cb_recordAdClickThruEvent == null)
				cb_recordAdClickThruEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdClickThruEvent);
			return cb_recordAdClickThruEvent;
		}

		/// <summary>
		/// The Action&lt;IntPtr, IntPtr&gt; shape matches the JNI call: the JNI environment and the
		/// Java this, with no further arguments for a ()V method.
		/// </summary>
		static void n_RecordAdClickThruEvent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the Java caller; GetObject
			// yields the .NET object implementing the interface, whose method then runs.
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdClickThruEvent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID, zero until the first call; it is kept per object because it comes from
		/// this object's class_ref.
		/// </summary>
		IntPtr id_recordAdClickThruEvent;
		public unsafe void RecordAdClickThruEvent ()
		{
			// "()V" is the JNI signature of a method taking no arguments and returning void; a
			// name or signature that does not match the Java class makes the lookup fail.
			if (id_recordAdClickThruEvent == IntPtr.Zero)
				id_recordAdClickThruEvent = JNIEnv.GetMethodID (class_ref, "recordAdClickThruEvent", "()V");
			// No argument array is needed, so the overload without JValues is used; an exception
			// thrown by the Java listener comes back to the caller as a .NET exception.
			JNIEnv.CallVoidMethod (Handle, id_recordAdClickThruEvent);
		}

		/// <summary>
		/// Handler cache for the complete event, with the same lazy single creation as the
		/// click-through one.
		/// </summary>
		static Delegate cb_recordAdCompleteEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdCompleteEventHandler ()
		{
			if (cb_recordAdCompleteEvent == null)
				cb_recordAdCompleteEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdCompleteEvent);
			return cb_recordAdCompleteEvent;
		}

		/// <summary>
		/// Forwards a Java recordAdCompleteEvent call to the .NET implementation; there are no
		/// arguments to convert.
		/// </summary>
		static void n_RecordAdCompleteEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdCompleteEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdCompleteEvent;
		/// <summary>
		/// Uses the same lazy ID lookup as the other argument-free void events.
		/// </summary>
		public unsafe void RecordAdCompleteEvent ()
		{
			if (id_recordAdCompleteEvent == IntPtr.Zero)
				id_recordAdCompleteEvent = JNIEnv.GetMethodID (class_ref, "recordAdCompleteEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdCompleteEvent);
		}

		/// <summary>
		/// Handler cache for the duration-change event, whose Java method takes two strings.
		/// </summary>
		static Delegate cb_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRecordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RecordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_);
			return cb_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The four-IntPtr shape is the JNI environment, the Java this and the two string arguments
		/// in declaration order.
		/// </summary>
		static void n_RecordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java strings are copied into .NET strings without taking ownership, since the
			// references belong to the Java caller; p0 and p1 keep the Java argument order.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdDurationChangeEvent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void RecordAdDurationChangeEvent (string p0, string p1)
		{
			if (id_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "recordAdDurationChangeEvent", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Creates two Java string local references, one per argument, before the argument
			// array is built.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two JValue slots on the stack, filled in the order of the Java signature (String,
			// String); swapping them would swap the values the listener receives.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both local references are deleted after the call, so repeated duration events do not
			// pile up references in the current frame.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Handler cache for the entered-fullscreen event.
		/// </summary>
		static Delegate cb_recordAdEnteredFullscreenEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdEnteredFullscreenEventHandler ()
		{
			if (cb_recordAdEnteredFullscreenEvent == null)
				cb_recordAdEnteredFullscreenEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdEnteredFullscreenEvent);
			return cb_recordAdEnteredFullscreenEvent;
		}

		static void n_RecordAdEnteredFullscreenEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdEnteredFullscreenEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdEnteredFullscreenEvent;
		/// <summary>
		/// Sends recordAdEnteredFullscreenEvent to the Java listener; nothing here checks that
		/// enter and exit calls alternate.
		/// </summary>
		public unsafe void RecordAdEnteredFullscreenEvent ()
		{
			if (id_recordAdEnteredFullscreenEvent == IntPtr.Zero)
				id_recordAdEnteredFullscreenEvent = JNIEnv.GetMethodID (class_ref, "recordAdEnteredFullscreenEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdEnteredFullscreenEvent);
		}

		/// <summary>
		/// Handler cache for the error event, which carries a single string.
		/// </summary>
		static Delegate cb_recordAdError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRecordAdError_Ljava_lang_String_Handler ()
		{
			if (cb_recordAdError_Ljava_lang_String_ == null)
				cb_recordAdError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecordAdError_Ljava_lang_String_);
			return cb_recordAdError_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string argument as native_p0 and copies it with DoNotTransfer before
		/// calling RecordAdError on the .NET target.
		/// </summary>
		static void n_RecordAdError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdError (p0);
		}
#pragma warning restore 0169

		IntPtr id_recordAdError_Ljava_lang_String_;
		public unsafe void RecordAdError (string p0)
		{
			if (id_recordAdError_Ljava_lang_String_ == IntPtr.Zero)
				id_recordAdError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "recordAdError", "(Ljava/lang/String;)V");
			// The error text becomes a Java string local reference that is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_recordAdError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Handler cache for the exited-fullscreen event.
		/// </summary>
		static Delegate cb_recordAdExitedFullscreenEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdExitedFullscreenEventHandler ()
		{
			if (cb_recordAdExitedFullscreenEvent == null)
				cb_recordAdExitedFullscreenEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdExitedFullscreenEvent);
			return cb_recordAdExitedFullscreenEvent;
		}

		static void n_RecordAdExitedFullscreenEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdExitedFullscreenEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdExitedFullscreenEvent;
		public unsafe void RecordAdExitedFullscreenEvent ()
		{
			if (id_recordAdExitedFullscreenEvent == IntPtr.Zero)
				id_recordAdExitedFullscreenEvent = JNIEnv.GetMethodID (class_ref, "recordAdExitedFullscreenEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdExitedFullscreenEvent);
		}

		/// <summary>
		/// Handler cache for the expanded-change event; the Java method's signature is ()V, so the
		/// call carries no value.
		/// </summary>
		static Delegate cb_recordAdExpandedChangeEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdExpandedChangeEventHandler ()
		{
			if (cb_recordAdExpandedChangeEvent == null)
				cb_recordAdExpandedChangeEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdExpandedChangeEvent);
			return cb_recordAdExpandedChangeEvent;
		}

		static void n_RecordAdExpandedChangeEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdExpandedChangeEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdExpandedChangeEvent;
		public unsafe void RecordAdExpandedChangeEvent ()
		{
			if (id_recordAdExpandedChangeEvent == IntPtr.Zero)
				id_recordAdExpandedChangeEvent = JNIEnv.GetMethodID (class_ref, "recordAdExpandedChangeEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdExpandedChangeEvent);
		}

		/// <summary>
		/// Handler cache for the impression event.
		/// </summary>
		static Delegate cb_recordAdImpressionEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdImpressionEventHandler ()
		{
			if (cb_recordAdImpressionEvent == null)
				cb_recordAdImpressionEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdImpressionEvent);
			return cb_recordAdImpressionEvent;
		}

		static void n_RecordAdImpressionEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdImpressionEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdImpressionEvent;
		/// <summary>
		/// Calls recordAdImpressionEvent once per invocation; nothing here filters repeated calls,
		/// so each one reaches Java.
		/// </summary>
		public unsafe void RecordAdImpressionEvent ()
		{
			if (id_recordAdImpressionEvent == IntPtr.Zero)
				id_recordAdImpressionEvent = JNIEnv.GetMethodID (class_ref, "recordAdImpressionEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdImpressionEvent);
		}

		/// <summary>
		/// Handler cache for the loaded event.
		/// </summary>
		static Delegate cb_recordAdLoadedEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdLoadedEventHandler ()
		{
			if (cb_recordAdLoadedEvent == null)
				cb_recordAdLoadedEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdLoadedEvent);
			return cb_recordAdLoadedEvent;
		}

		static void n_RecordAdLoadedEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdLoadedEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdLoadedEvent;
		public unsafe void RecordAdLoadedEvent ()
		{
			if (id_recordAdLoadedEvent == IntPtr.Zero)
				id_recordAdLoadedEvent = JNIEnv.GetMethodID (class_ref, "recordAdLoadedEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdLoadedEvent);
		}

		/// <summary>
		/// Handler cache for the paused event.
		/// </summary>
		static Delegate cb_recordAdPausedEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdPausedEventHandler ()
		{
			if (cb_recordAdPausedEvent == null)
				cb_recordAdPausedEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdPausedEvent);
			return cb_recordAdPausedEvent;
		}

		static void n_RecordAdPausedEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdPausedEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdPausedEvent;
		public unsafe void RecordAdPausedEvent ()
		{
			if (id_recordAdPausedEvent == IntPtr.Zero)
				id_recordAdPausedEvent = JNIEnv.GetMethodID (class_ref, "recordAdPausedEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdPausedEvent);
		}

		/// <summary>
		/// Handler cache for the playing event.
		/// </summary>
		static Delegate cb_recordAdPlayingEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdPlayingEventHandler ()
		{
			if (cb_recordAdPlayingEvent == null)
				cb_recordAdPlayingEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdPlayingEvent);
			return cb_recordAdPlayingEvent;
		}

		static void n_RecordAdPlayingEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdPlayingEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdPlayingEvent;
		/// <summary>
		/// As with every argument-free event here, the first call does the ID lookup and later
		/// calls go straight to CallVoidMethod.
		/// </summary>
		public unsafe void RecordAdPlayingEvent ()
		{
			if (id_recordAdPlayingEvent == IntPtr.Zero)
				id_recordAdPlayingEvent = JNIEnv.GetMethodID (class_ref, "recordAdPlayingEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdPlayingEvent);
		}

		/// <summary>
		/// Handler cache for the skipped event.
		/// </summary>
		static Delegate cb_recordAdSkippedEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdSkippedEventHandler ()
		{
			if (cb_recordAdSkippedEvent == null)
				cb_recordAdSkippedEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdSkippedEvent);
			return cb_recordAdSkippedEvent;
		}

		static void n_RecordAdSkippedEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdSkippedEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdSkippedEvent;
		public unsafe void RecordAdSkippedEvent ()
		{
			if (id_recordAdSkippedEvent == IntPtr.Zero)
				id_recordAdSkippedEvent = JNIEnv.GetMethodID (class_ref, "recordAdSkippedEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdSkippedEvent);
		}

		/// <summary>
		/// Handler cache for the started event.
		/// </summary>
		static Delegate cb_recordAdStartedEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdStartedEventHandler ()
		{
			if (cb_recordAdStartedEvent == null)
				cb_recordAdStartedEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdStartedEvent);
			return cb_recordAdStartedEvent;
		}

		static void n_RecordAdStartedEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdStartedEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdStartedEvent;
		public unsafe void RecordAdStartedEvent ()
		{
			if (id_recordAdStartedEvent == IntPtr.Zero)
				id_recordAdStartedEvent = JNIEnv.GetMethodID (class_ref, "recordAdStartedEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdStartedEvent);
		}

		/// <summary>
		/// Handler cache for the stopped event.
		/// </summary>
		static Delegate cb_recordAdStoppedEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdStoppedEventHandler ()
		{
			if (cb_recordAdStoppedEvent == null)
				cb_recordAdStoppedEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdStoppedEvent);
			return cb_recordAdStoppedEvent;
		}

		static void n_RecordAdStoppedEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdStoppedEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdStoppedEvent;
		/// <summary>
		/// Stopped, complete and skipped are separate Java methods; the invoker forwards whichever
		/// is called without checking what came before.
		/// </summary>
		public unsafe void RecordAdStoppedEvent ()
		{
			if (id_recordAdStoppedEvent == IntPtr.Zero)
				id_recordAdStoppedEvent = JNIEnv.GetMethodID (class_ref, "recordAdStoppedEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdStoppedEvent);
		}

		/// <summary>
		/// Handler cache for the user-accept-invitation event.
		/// </summary>
		static Delegate cb_recordAdUserAcceptInvitationEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdUserAcceptInvitationEventHandler ()
		{
			if (cb_recordAdUserAcceptInvitationEvent == null)
				cb_recordAdUserAcceptInvitationEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdUserAcceptInvitationEvent);
			return cb_recordAdUserAcceptInvitationEvent;
		}

		static void n_RecordAdUserAcceptInvitationEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdUserAcceptInvitationEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdUserAcceptInvitationEvent;
		/// <summary>
		/// Forwards the user-accept event as a plain call with no payload.
		/// </summary>
		public unsafe void RecordAdUserAcceptInvitationEvent ()
		{
			if (id_recordAdUserAcceptInvitationEvent == IntPtr.Zero)
				id_recordAdUserAcceptInvitationEvent = JNIEnv.GetMethodID (class_ref, "recordAdUserAcceptInvitationEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdUserAcceptInvitationEvent);
		}

		/// <summary>
		/// Handler cache for the user-close event.
		/// </summary>
		static Delegate cb_recordAdUserCloseEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdUserCloseEventHandler ()
		{
			if (cb_recordAdUserCloseEvent == null)
				cb_recordAdUserCloseEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdUserCloseEvent);
			return cb_recordAdUserCloseEvent;
		}

		static void n_RecordAdUserCloseEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdUserCloseEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdUserCloseEvent;
		public unsafe void RecordAdUserCloseEvent ()
		{
			if (id_recordAdUserCloseEvent == IntPtr.Zero)
				id_recordAdUserCloseEvent = JNIEnv.GetMethodID (class_ref, "recordAdUserCloseEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdUserCloseEvent);
		}

		/// <summary>
		/// Handler cache for the user-minimize event.
		/// </summary>
		static Delegate cb_recordAdUserMinimizeEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdUserMinimizeEventHandler ()
		{
			if (cb_recordAdUserMinimizeEvent == null)
				cb_recordAdUserMinimizeEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdUserMinimizeEvent);
			return cb_recordAdUserMinimizeEvent;
		}

		static void n_RecordAdUserMinimizeEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdUserMinimizeEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdUserMinimizeEvent;
		public unsafe void RecordAdUserMinimizeEvent ()
		{
			if (id_recordAdUserMinimizeEvent == IntPtr.Zero)
				id_recordAdUserMinimizeEvent = JNIEnv.GetMethodID (class_ref, "recordAdUserMinimizeEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdUserMinimizeEvent);
		}

		/// <summary>
		/// Handler cache for the first-quartile event.
		/// </summary>
		static Delegate cb_recordAdVideoFirstQuartileEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdVideoFirstQuartileEventHandler ()
		{
			if (cb_recordAdVideoFirstQuartileEvent == null)
				cb_recordAdVideoFirstQuartileEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdVideoFirstQuartileEvent);
			return cb_recordAdVideoFirstQuartileEvent;
		}

		static void n_RecordAdVideoFirstQuartileEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdVideoFirstQuartileEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdVideoFirstQuartileEvent;
		/// <summary>
		/// The quartile and midpoint methods take no position value; the caller decides when to
		/// send each one, and this method only forwards the call.
		/// </summary>
		public unsafe void RecordAdVideoFirstQuartileEvent ()
		{
			if (id_recordAdVideoFirstQuartileEvent == IntPtr.Zero)
				id_recordAdVideoFirstQuartileEvent = JNIEnv.GetMethodID (class_ref, "recordAdVideoFirstQuartileEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdVideoFirstQuartileEvent);
		}

		/// <summary>
		/// Handler cache for the midpoint event.
		/// </summary>
		static Delegate cb_recordAdVideoMidpointEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdVideoMidpointEventHandler ()
		{
			if (cb_recordAdVideoMidpointEvent == null)
				cb_recordAdVideoMidpointEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdVideoMidpointEvent);
			return cb_recordAdVideoMidpointEvent;
		}

		static void n_RecordAdVideoMidpointEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdVideoMidpointEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdVideoMidpointEvent;
		public unsafe void RecordAdVideoMidpointEvent ()
		{
			if (id_recordAdVideoMidpointEvent == IntPtr.Zero)
				id_recordAdVideoMidpointEvent = JNIEnv.GetMethodID (class_ref, "recordAdVideoMidpointEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdVideoMidpointEvent);
		}

		/// <summary>
		/// Handler cache for the video-start event, which is a separate Java method from
		/// recordAdStartedEvent.
		/// </summary>
		static Delegate cb_recordAdVideoStartEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdVideoStartEventHandler ()
		{
			if (cb_recordAdVideoStartEvent == null)
				cb_recordAdVideoStartEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdVideoStartEvent);
			return cb_recordAdVideoStartEvent;
		}

		static void n_RecordAdVideoStartEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdVideoStartEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdVideoStartEvent;
		public unsafe void RecordAdVideoStartEvent ()
		{
			if (id_recordAdVideoStartEvent == IntPtr.Zero)
				id_recordAdVideoStartEvent = JNIEnv.GetMethodID (class_ref, "recordAdVideoStartEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdVideoStartEvent);
		}

		/// <summary>
		/// Handler cache for the third-quartile event.
		/// </summary>
		static Delegate cb_recordAdVideoThirdQuartileEvent;
#pragma warning disable 0169
		static Delegate GetRecordAdVideoThirdQuartileEventHandler ()
		{
			if (cb_recordAdVideoThirdQuartileEvent == null)
				cb_recordAdVideoThirdQuartileEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordAdVideoThirdQuartileEvent);
			return cb_recordAdVideoThirdQuartileEvent;
		}

		static void n_RecordAdVideoThirdQuartileEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdVideoThirdQuartileEvent ();
		}
#pragma warning restore 0169

		IntPtr id_recordAdVideoThirdQuartileEvent;
		public unsafe void RecordAdVideoThirdQuartileEvent ()
		{
			if (id_recordAdVideoThirdQuartileEvent == IntPtr.Zero)
				id_recordAdVideoThirdQuartileEvent = JNIEnv.GetMethodID (class_ref, "recordAdVideoThirdQuartileEvent", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordAdVideoThirdQuartileEvent);
		}

		/// <summary>
		/// Handler cache for the volume-change event, the only event here whose argument is a Java
		/// object other than a string.
		/// </summary>
		static Delegate cb_recordAdVolumeChangeEvent_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetRecordAdVolumeChangeEvent_Ljava_lang_Integer_Handler ()
		{
			if (cb_recordAdVolumeChangeEvent_Ljava_lang_Integer_ == null)
				cb_recordAdVolumeChangeEvent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecordAdVolumeChangeEvent_Ljava_lang_Integer_);
			return cb_recordAdVolumeChangeEvent_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The Java Integer arrives as an object reference and is wrapped with GetObject rather
		/// than converted to an int, so the .NET method receives a Java.Lang.Integer.
		/// </summary>
		static void n_RecordAdVolumeChangeEvent_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecordAdVolumeChangeEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_recordAdVolumeChangeEvent_Ljava_lang_Integer_;
		/// <summary>
		/// Takes a boxed Java Integer rather than an int, matching the (Ljava/lang/Integer;)V
		/// signature.
		/// </summary>
		public unsafe void RecordAdVolumeChangeEvent (global::Java.Lang.Integer p0)
		{
			if (id_recordAdVolumeChangeEvent_Ljava_lang_Integer_ == IntPtr.Zero)
				id_recordAdVolumeChangeEvent_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "recordAdVolumeChangeEvent", "(Ljava/lang/Integer;)V");
			JValue* __args = stackalloc JValue [1];
			// The Integer's own handle goes into the argument slot and no new reference is
			// created, so unlike the string events nothing is deleted after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_recordAdVolumeChangeEvent_Ljava_lang_Integer_, __args);
		}
	}
}
