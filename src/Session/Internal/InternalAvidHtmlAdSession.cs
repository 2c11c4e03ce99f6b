/*
 * Wraps the Java class InternalAvidHtmlAdSession so managed code can create it, extend it and read
 * its web view across JNI. The static fields hold the Java class reference, the constructor ID and
 * the getter ID, each looked up on first use and then reused. The constructor builds the Java
 * object, and the static handler lets Java call a managed override of the WebView getter. The
 * getter calls into Java, and ThresholdClass and ThresholdType decide whether that call is virtual
 * or non-virtual.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidHtmlAdSession']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidHtmlAdSession", DoNotGenerateAcw=true)]
	public abstract partial class InternalAvidHtmlAdSession : global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession
	{
		/// <summary>
		/// JNI descriptor of the Java constructor taking a Context, a String and an
		/// ExternalAvidAdSessionContext and returning void; both creation paths in the constructor
		/// pass it, so they target the same Java constructor.
		/// </summary>
		const string CtorSignature = "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V";

		/// <summary>
		/// Starts as zero; FindClass in class_ref stores the class reference here on first access
		/// and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidHtmlAdSession", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both getter bodies compare GetType() with ThresholdType and, for a managed subclass,
		/// make a non-virtual call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InternalAvidHtmlAdSession); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer tells the wrapper whether it
		/// takes over the given reference.
		/// </summary>
		protected InternalAvidHtmlAdSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidHtmlAdSession']/constructor[@name='InternalAvidHtmlAdSession' and count(parameter)=3]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", "")]
		public unsafe InternalAvidHtmlAdSession (global::Android.Content.Context context, string avidAdSessionId, global::Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext avidAdSessionContext)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means the Java object exists, and creating it again would
			// make a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference; the finally block releases
			// it whether creation succeeds or throws.
			IntPtr native_avidAdSessionId = JNIEnv.NewString (avidAdSessionId);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_avidAdSessionId);
				__args [2] = new JValue (avidAdSessionContext);
				// A managed subclass needs its own Java class, so the instance is created from
				// GetType() rather than from this class.
				if (GetType () != typeof (InternalAvidHtmlAdSession)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), CtorSignature, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, CtorSignature, __args);
					return;
				}

				// The constructor ID is looked up once and kept in the static field for later
				// constructions.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ = JNIEnv.GetMethodID (class_ref, "<init>", CtorSignature);
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args);
			} finally {
				// The Java constructor has already been called here, so the temporary string
				// reference is no longer needed.
				JNIEnv.DeleteLocalRef (native_avidAdSessionId);
			}
		}

		static Delegate cb_getWebView;
		/// <summary>
		/// Named in the Register attribute of WebView; it wraps n_GetWebView in a delegate on first
		/// request and returns the cached delegate after that.
		/// </summary>
		static Delegate GetGetWebViewHandler ()
		{
			if (cb_getWebView == null)
				cb_getWebView = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetWebView));
			return cb_getWebView;
		}

		static IntPtr n_GetWebView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference to Java; the call finds the managed
			// peer, so WebView runs any managed override.
			InternalAvidHtmlAdSession __this = global::Java.Lang.Object.GetObject<InternalAvidHtmlAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.WebView);
		}

		static IntPtr id_getWebView;
		public override global::Android.Webkit.WebView WebView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidHtmlAdSession']/method[@name='getWebView' and count(parameter)=0]"
			[Register ("getWebView", "()Landroid/webkit/WebView;", "GetGetWebViewHandler")]
			get {
				if (id_getWebView == IntPtr.Zero)
					id_getWebView = JNIEnv.GetMethodID (class_ref, "getWebView", "()Landroid/webkit/WebView;");
				// For this exact type the virtual call lets Java dispatch normally. For a managed
				// subclass it calls this class's Java method non-virtually, so an override that
				// calls base does not come back through Java to itself. The non-virtual branch
				// looks up the method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (JNIEnv.CallObjectMethod (Handle, id_getWebView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebView", "()Landroid/webkit/WebView;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
