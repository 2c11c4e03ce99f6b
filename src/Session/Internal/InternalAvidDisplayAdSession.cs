/*
 * Binds the Java display-ad session, which extends the HTML ad session binding. It adds a
 * three-argument constructor and overrides MediaType and SessionType. It keeps its own cached
 * class handle and reports itself through ThresholdClass and ThresholdType. Base calls from a
 * managed subclass of it therefore go nonvirtually to this Java class. The n_ callbacks let Java
 * reach managed overrides of the two getters.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidDisplayAdSession']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidDisplayAdSession", DoNotGenerateAcw=true)]
	public class InternalAvidDisplayAdSession : global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidHtmlAdSession {
		/// <summary>
		/// Kept apart from the base class's cache because this binding resolves a different Java
		/// class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidDisplayAdSession", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InternalAvidDisplayAdSession); }
		}

		/// <summary>
		/// Wraps an existing Java display-ad session; passes the handle and ownership choice on to
		/// the base wrapper.
		/// </summary>
		protected InternalAvidDisplayAdSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidDisplayAdSession']/constructor[@name='InternalAvidDisplayAdSession' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.bravenix.avid.library.dalmenex.session.ExternalAvidAdSessionContext']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", "")]
		public unsafe InternalAvidDisplayAdSession (global::Android.Content.Context context, string avidAdSessionId, global::Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext avidAdSessionContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here when a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Only the session id needs converting. The Context and the external context are
			// already Java-backed wrappers and go into JValue slots directly.
			IntPtr native_avidAdSessionId = JNIEnv.NewString (avidAdSessionId);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_avidAdSessionId);
				__args [2] = new JValue (avidAdSessionContext);
				// A managed subclass builds its own Java peer class from its runtime type. Only an
				// exact InternalAvidDisplayAdSession uses the cached constructor ID below.
				if (GetType () != typeof (InternalAvidDisplayAdSession)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", __args);
					return;
				}

				// Looked up once on first construction of this exact class and reused afterwards.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V");
				// The handle is set before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction find the managed wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args);
			} finally {
				// Releases the session id string on every path, including the subclass early
				// return and exceptions.
				JNIEnv.DeleteLocalRef (native_avidAdSessionId);
			}
		}

		static Delegate cb_getMediaType;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of MediaType; the delegate is created once and reused
		/// for every registration.
		/// </summary>
		static Delegate GetGetMediaTypeHandler ()
		{
			if (cb_getMediaType == null)
				cb_getMediaType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaType);
			return cb_getMediaType;
		}

		/// <summary>
		/// The Java caller owns native__this, so it is wrapped with DoNotTransfer. The result goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_GetMediaType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidDisplayAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidDisplayAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaType);
		}
#pragma warning restore 0169

		static IntPtr id_getMediaType;
		/// <summary>
		/// Overrides the base MediaType so the call resolves against this Java class.
		/// </summary>
		public override unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType MediaType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidDisplayAdSession']/method[@name='getMediaType' and count(parameter)=0]"
			[Register ("getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;", "GetGetMediaTypeHandler")]
			get {
				if (id_getMediaType == IntPtr.Zero)
					id_getMediaType = JNIEnv.GetMethodID (class_ref, "getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;");
				// Exact type uses a virtual call. Subclasses call getMediaType nonvirtually on
				// ThresholdClass, which avoids looping back into their own override; that ID is
				// fetched on each such call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType> (JNIEnv.CallObjectMethod  (Handle, id_getMediaType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSessionType;
#pragma warning disable 0169
		/// <summary>
		/// Registration hook for SessionType, with the same create-once delegate cache as
		/// GetGetMediaTypeHandler.
		/// </summary>
		static Delegate GetGetSessionTypeHandler ()
		{
			if (cb_getSessionType == null)
				cb_getSessionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionType);
			return cb_getSessionType;
		}

		static IntPtr n_GetSessionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidDisplayAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidDisplayAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the SessionType the managed object reports.
			return JNIEnv.ToLocalJniHandle (__this.SessionType);
		}
#pragma warning restore 0169

		static IntPtr id_getSessionType;
		public override unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType SessionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidDisplayAdSession']/method[@name='getSessionType' and count(parameter)=0]"
			[Register ("getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;", "GetGetSessionTypeHandler")]
			get {
				if (id_getSessionType == IntPtr.Zero)
					id_getSessionType = JNIEnv.GetMethodID (class_ref, "getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;");
				// Same virtual-or-nonvirtual choice as MediaType. The returned local reference is
				// owned by GetObject and released through the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType> (JNIEnv.CallObjectMethod  (Handle, id_getSessionType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
