/*
 * Exposes the Java InternalAvidVideoAdSession, whose managed base is the HTML ad session class,
 * through a three-argument constructor and overrides of MediaType and SessionType. It follows the
 * same JNI pattern as the managed video session: cached class and method IDs, virtual calls for
 * the exact type, non-virtual calls for managed subclasses, and n_ callbacks that let Java reach
 * managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidVideoAdSession']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidVideoAdSession", DoNotGenerateAcw=true)]
	public partial class InternalAvidVideoAdSession : global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidHtmlAdSession {
		/// <summary>
		/// A hidden copy so that FindClass caches this class's Java reference separately from the
		/// one held for the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidVideoAdSession", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns exactly this type, so any managed subclass makes GetType() differ and switches
		/// the getters to non-virtual calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InternalAvidVideoAdSession); }
		}

		/// <summary>
		/// Attaches a managed instance to an existing Java object instead of constructing a new
		/// one.
		/// </summary>
		protected InternalAvidVideoAdSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidVideoAdSession']/constructor[@name='InternalAvidVideoAdSession' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.bravenix.avid.library.dalmenex.session.ExternalAvidAdSessionContext']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", "")]
		public unsafe InternalAvidVideoAdSession (global::Android.Content.Context context, string avidAdSessionId, global::Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext avidAdSessionContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java peer is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// NewString yields a local reference that must be freed; the finally block deletes it
			// on both the normal path and the exception path.
			IntPtr native_avidAdSessionId = JNIEnv.NewString (avidAdSessionId);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_avidAdSessionId);
				__args [2] = new JValue (avidAdSessionContext);
				// Branch for managed subclasses: the Java peer is created from the subclass's
				// registered type and the constructor signature, and the method returns before
				// reaching the exact-type path.
				if (GetType () != typeof (InternalAvidVideoAdSession)) {
					// The handle is set between allocation and the Java constructor call, so Java
					// code running inside the constructor can already reach the managed object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", __args);
					return;
				}

				// Exact-type path: the three-argument constructor ID is looked up once and kept in
				// the static field.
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
		/// Cached delegate for Java calls to getMediaType on managed-subclass peers.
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
		/// Called from Java only for peers of managed subclasses. DoNotTransfer leaves the incoming
		/// this reference with the JNI caller, and ToLocalJniHandle gives Java a fresh local
		/// reference to the result.
		/// </summary>
		static IntPtr n_GetMediaType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidVideoAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidVideoAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaType);
		}
#pragma warning restore 0169

		static IntPtr id_getMediaType;
		/// <summary>
		/// Overrides the HTML session's MediaType by calling this class's Java getMediaType.
		/// </summary>
		public override unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType MediaType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidVideoAdSession']/method[@name='getMediaType' and count(parameter)=0]"
			[Register ("getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;", "GetGetMediaTypeHandler")]
			get {
				if (id_getMediaType == IntPtr.Zero)
					id_getMediaType = JNIEnv.GetMethodID (class_ref, "getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;");
				try {

					// Example: for a managed class derived from InternalAvidVideoAdSession,
					// GetType() returns the derived type while ThresholdType is
					// InternalAvidVideoAdSession, so the else branch calls the Java method
					// non-virtually.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType> (JNIEnv.CallObjectMethod  (Handle, id_getMediaType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getSessionType on managed-subclass peers.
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
		/// Forwards a Java getSessionType call to the managed SessionType property and returns a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetSessionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidVideoAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidVideoAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SessionType);
		}
#pragma warning restore 0169

		static IntPtr id_getSessionType;
		/// <summary>
		/// Overrides the HTML session's SessionType with this class's Java getSessionType.
		/// </summary>
		public override unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType SessionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidVideoAdSession']/method[@name='getSessionType' and count(parameter)=0]"
			[Register ("getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;", "GetGetSessionTypeHandler")]
			get {
				if (id_getSessionType == IntPtr.Zero)
					id_getSessionType = JNIEnv.GetMethodID (class_ref, "getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;");
				try {

					// Both branches pass TransferLocalRef, so the returned SessionType takes
					// ownership of Java's local reference.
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
