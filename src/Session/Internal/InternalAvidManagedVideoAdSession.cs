/*
 * Exposes the Java InternalAvidManagedVideoAdSession class to managed code, so callers can create
 * one and read its playback listener, media type and session type through JNI. Each property
 * getter resolves its Java method ID once into a static field. It then calls the Java method
 * virtually, or, for a managed subclass, non-virtually on this class, so the call does not route
 * back into the managed override. The n_ methods and their handler getters form the reverse path:
 * Java calls them on a subclass peer, and they forward to the managed property and return a JNI
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedVideoAdSession']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidManagedVideoAdSession", DoNotGenerateAcw=true)]
	public partial class InternalAvidManagedVideoAdSession : global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidManagedAdSession {
		/// <summary>
		/// Hides the base class's cache so this type keeps its own Java class reference. FindClass
		/// fills it on the first use of class_ref and reuses it afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidManagedVideoAdSession", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java and managed types this class binds. The
		/// getters below compare GetType() with ThresholdType to choose between virtual and
		/// non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InternalAvidManagedVideoAdSession); }
		}

		/// <summary>
		/// Used when a Java object already exists and only its managed counterpart is needed;
		/// transfer says whether this instance takes over the passed reference.
		/// </summary>
		protected InternalAvidManagedVideoAdSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor method ID, looked up only on the exact-type construction path.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedVideoAdSession']/constructor[@name='InternalAvidManagedVideoAdSession' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.bravenix.avid.library.dalmenex.session.ExternalAvidAdSessionContext']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", "")]
		public unsafe InternalAvidManagedVideoAdSession (global::Android.Content.Context context, string avidAdSessionId, global::Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext avidAdSessionContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The session id becomes a Java string local reference, which the finally block
			// deletes whether construction finishes or throws.
			IntPtr native_avidAdSessionId = JNIEnv.NewString (avidAdSessionId);
			try {
				// The three arguments are packed in the Java constructor's parameter order:
				// context, session id, session context.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_avidAdSessionId);
				__args [2] = new JValue (avidAdSessionContext);
				// A managed subclass needs its own Java peer class, so creation goes by the
				// subclass type and the signature instead of this class's cached ID. For example,
				// a class derived from this one makes GetType() differ, takes this branch and
				// returns early.
				if (GetType () != typeof (InternalAvidManagedVideoAdSession)) {
					// StartCreateInstance allocates the Java object, and SetHandle links it to
					// this instance before FinishCreateInstance runs the Java constructor. This
					// way, callbacks made during that constructor can find the managed object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", __args);
					return;
				}

				// Exact-type path: the constructor ID is resolved once from class_ref and reused
				// by every later construction.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_avidAdSessionId);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback. It is created on first request by the
		/// handler getter named in the property's Register attribute.
		/// </summary>
		static Delegate cb_getAvidVideoPlaybackListener;
#pragma warning disable 0169
		static Delegate GetGetAvidVideoPlaybackListenerHandler ()
		{
			if (cb_getAvidVideoPlaybackListener == null)
				cb_getAvidVideoPlaybackListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvidVideoPlaybackListener);
			return cb_getAvidVideoPlaybackListener;
		}

		/// <summary>
		/// Runs when Java calls getAvidVideoPlaybackListener on a peer of a managed subclass. It
		/// finds the managed object without taking ownership of Java's this reference, reads the
		/// possibly overridden property, and returns a new local reference to the result.
		/// </summary>
		static IntPtr n_GetAvidVideoPlaybackListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidManagedVideoAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidManagedVideoAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AvidVideoPlaybackListener);
		}
#pragma warning restore 0169

		static IntPtr id_getAvidVideoPlaybackListener;
		/// <summary>
		/// Reads the Java session's playback listener. On an exact
		/// InternalAvidManagedVideoAdSession, GetType() equals ThresholdType and the Java method is
		/// called virtually. On a subclass that overrides this property and calls base, this
		/// class's Java implementation is called non-virtually, so the call does not loop back
		/// through n_GetAvidVideoPlaybackListener into the override.
		/// </summary>
		public virtual unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl AvidVideoPlaybackListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedVideoAdSession']/method[@name='getAvidVideoPlaybackListener' and count(parameter)=0]"
			[Register ("getAvidVideoPlaybackListener", "()Lcom/bravenix/avid/library/dalmenex/video/AvidVideoPlaybackListenerImpl;", "GetGetAvidVideoPlaybackListenerHandler")]
			get {
				// The virtual-call ID is resolved once. The non-virtual branch below looks up its
				// own ID from ThresholdClass on each call.
				if (id_getAvidVideoPlaybackListener == IntPtr.Zero)
					id_getAvidVideoPlaybackListener = JNIEnv.GetMethodID (class_ref, "getAvidVideoPlaybackListener", "()Lcom/bravenix/avid/library/dalmenex/video/AvidVideoPlaybackListenerImpl;");
				try {

					// GetObject takes over the local reference that Java returns
					// (TransferLocalRef), so the caller has no reference to release.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl> (JNIEnv.CallObjectMethod  (Handle, id_getAvidVideoPlaybackListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvidVideoPlaybackListener", "()Lcom/bravenix/avid/library/dalmenex/video/AvidVideoPlaybackListenerImpl;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getMediaType callback, filled once by GetGetMediaTypeHandler.
		/// </summary>
		static Delegate cb_getMediaType;
#pragma warning disable 0169
		static Delegate GetGetMediaTypeHandler ()
		{
			if (cb_getMediaType == null)
				cb_getMediaType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaType);
			return cb_getMediaType;
		}

		/// <summary>
		/// Reverse path for MediaType: it reads the managed property, which a subclass may
		/// override, and hands Java a fresh local reference to the enum value.
		/// </summary>
		static IntPtr n_GetMediaType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidManagedVideoAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidManagedVideoAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaType);
		}
#pragma warning restore 0169

		static IntPtr id_getMediaType;
		/// <summary>
		/// Overrides the base session's MediaType with this class's Java getMediaType. The result
		/// wraps one of the Java MediaType enum's values.
		/// </summary>
		public override unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType MediaType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedVideoAdSession']/method[@name='getMediaType' and count(parameter)=0]"
			[Register ("getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;", "GetGetMediaTypeHandler")]
			get {
				if (id_getMediaType == IntPtr.Zero)
					id_getMediaType = JNIEnv.GetMethodID (class_ref, "getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;");
				try {

					// The same dispatch choice as AvidVideoPlaybackListener: virtual for the exact
					// type, non-virtual on ThresholdClass for a managed subclass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType> (JNIEnv.CallObjectMethod  (Handle, id_getMediaType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSessionType callback, filled once by GetGetSessionTypeHandler.
		/// </summary>
		static Delegate cb_getSessionType;
#pragma warning disable 0169
		static Delegate GetGetSessionTypeHandler ()
		{
			if (cb_getSessionType == null)
				cb_getSessionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionType);
			return cb_getSessionType;
		}

		/// <summary>
		/// Reverse path for SessionType: the incoming this reference stays owned by the Java caller
		/// (DoNotTransfer), and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetSessionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidManagedVideoAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidManagedVideoAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SessionType);
		}
#pragma warning restore 0169

		static IntPtr id_getSessionType;
		/// <summary>
		/// Overrides the base session's SessionType by calling this class's Java getSessionType,
		/// with the same ID caching and dispatch rules as the other getters.
		/// </summary>
		public override unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType SessionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedVideoAdSession']/method[@name='getSessionType' and count(parameter)=0]"
			[Register ("getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;", "GetGetSessionTypeHandler")]
			get {
				if (id_getSessionType == IntPtr.Zero)
					id_getSessionType = JNIEnv.GetMethodID (class_ref, "getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType> (JNIEnv.CallObjectMethod  (Handle, id_getSessionType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
