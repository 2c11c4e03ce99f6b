/*
 * Wraps the Java class InternalAvidManagedDisplayAdSession, the only class here that is not
 * abstract, and adds media-type and session-type getters. It hides the base class's class handle
 * and class_ref with its own, so the lookups in this class use its own Java class. Its
 * ThresholdClass and ThresholdType overrides also control the WebView and
 * JavaScriptResourceInjector getters it inherits. For instances of this exact type those getters
 * therefore take the virtual path. The constructor and each getter follow the same order as the
 * base: find the class, get the method ID, call it, then wrap the result.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedDisplayAdSession']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidManagedDisplayAdSession", DoNotGenerateAcw=true)]
	public partial class InternalAvidManagedDisplayAdSession : global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidManagedAdSession
	{
		/// <summary>
		/// JNI descriptor of the constructor taking a Context, a String and an
		/// ExternalAvidAdSessionContext and returning void; both creation paths use it.
		/// </summary>
		const string CtorSignature = "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V";

		/// <summary>
		/// Declared new, so this class caches its own Java class separately from the base's, filled
		/// on the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref; the member lookups in this class search
		/// InternalAvidManagedDisplayAdSession, and the base class keeps using its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidManagedDisplayAdSession", ref java_class_handle);
			}
		}

		/// <summary>
		/// The inherited getters call this override too, so all of them compare against this class
		/// for an instance of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InternalAvidManagedDisplayAdSession); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// javaReference.
		/// </summary>
		protected InternalAvidManagedDisplayAdSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedDisplayAdSession']/constructor[@name='InternalAvidManagedDisplayAdSession' and count(parameter)=3]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", "")]
		public unsafe InternalAvidManagedDisplayAdSession (global::Android.Content.Context context, string avidAdSessionId, global::Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext avidAdSessionContext)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already in place means the Java object exists, so the constructor returns
			// instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string local reference for the session ID; the finally block removes
			// it on every path.
			IntPtr native_avidAdSessionId = JNIEnv.NewString (avidAdSessionId);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_avidAdSessionId);
				__args [2] = new JValue (avidAdSessionContext);
				// A managed subclass is created through its own Java class (from GetType()) so
				// Java calls reach its overrides.
				if (GetType () != typeof (InternalAvidManagedDisplayAdSession)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), CtorSignature, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, CtorSignature, __args);
					return;
				}

				// The constructor method ID is looked up once on this class and then reused.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ = JNIEnv.GetMethodID (class_ref, "<init>", CtorSignature);
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args);
			} finally {
				// Deletes the temporary string reference after the Java constructor returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_avidAdSessionId);
			}
		}

		static Delegate cb_getMediaType;
		/// <summary>
		/// Named in the Register attribute of MediaType; it makes the delegate around
		/// n_GetMediaType once and then returns it.
		/// </summary>
		static Delegate GetGetMediaTypeHandler ()
		{
			if (cb_getMediaType == null)
				cb_getMediaType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMediaType));
			return cb_getMediaType;
		}

		static IntPtr n_GetMediaType (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of the Java caller without taking its reference, so a managed
			// override of MediaType runs.
			InternalAvidManagedDisplayAdSession __this = global::Java.Lang.Object.GetObject<InternalAvidManagedDisplayAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaType);
		}

		/// <summary>
		/// Filled on the first read of MediaType for this exact type; the subclass path does not
		/// use it.
		/// </summary>
		static IntPtr id_getMediaType;
		public override global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType MediaType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedDisplayAdSession']/method[@name='getMediaType' and count(parameter)=0]"
			[Register ("getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;", "GetGetMediaTypeHandler")]
			get {
				if (id_getMediaType == IntPtr.Zero)
					id_getMediaType = JNIEnv.GetMethodID (class_ref, "getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;");
				// This exact type uses a virtual call. A managed subclass gets a non-virtual call
				// on ThresholdClass with a fresh method lookup, so an override calling base does
				// not re-enter itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType> (JNIEnv.CallObjectMethod (Handle, id_getMediaType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSessionType;
		/// <summary>
		/// Connector named in the Register attribute of SessionType; it builds the delegate for
		/// n_GetSessionType on first call and reuses it.
		/// </summary>
		static Delegate GetGetSessionTypeHandler ()
		{
			if (cb_getSessionType == null)
				cb_getSessionType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetSessionType));
			return cb_getSessionType;
		}

		static IntPtr n_GetSessionType (IntPtr jnienv, IntPtr native__this)
		{
			InternalAvidManagedDisplayAdSession __this = global::Java.Lang.Object.GetObject<InternalAvidManagedDisplayAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The SessionType value goes back to the Java caller as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SessionType);
		}

		static IntPtr id_getSessionType;
		public override global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType SessionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedDisplayAdSession']/method[@name='getSessionType' and count(parameter)=0]"
			[Register ("getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;", "GetGetSessionTypeHandler")]
			get {
				if (id_getSessionType == IntPtr.Zero)
					id_getSessionType = JNIEnv.GetMethodID (class_ref, "getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;");
				// The same choice as MediaType: a virtual call when the runtime type is exactly
				// this class, otherwise a non-virtual call on ThresholdClass that looks up its
				// method ID every time.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType> (JNIEnv.CallObjectMethod (Handle, id_getSessionType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
