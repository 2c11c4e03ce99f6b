/*
 * Wraps the Java class InternalAvidManagedAdSession and exposes two getters,
 * JavaScriptResourceInjector and WebView, to managed code. Class references and method IDs are
 * looked up on first use and then kept in static fields. The constructor creates the Java object,
 * either from this class or from a managed subclass's Java class. Each getter has a delegate
 * handler that lets Java reach a managed override. Each getter chooses a virtual or non-virtual
 * JNI call from ThresholdType and ThresholdClass.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedAdSession']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidManagedAdSession", DoNotGenerateAcw=true)]
	public abstract partial class InternalAvidManagedAdSession : global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession
	{
		/// <summary>
		/// JNI descriptor of the three-argument constructor (Context, String,
		/// ExternalAvidAdSessionContext) returning void; both creation paths in the constructor use
		/// it.
		/// </summary>
		const string CtorSignature = "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V";

		/// <summary>
		/// Zero until class_ref first runs FindClass, which stores the class reference here by ref
		/// for later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidManagedAdSession", ref java_class_handle);
			}
		}

		/// <summary>
		/// A subclass that overrides these two properties changes which Java class and type the
		/// getters below compare against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InternalAvidManagedAdSession); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether ownership of javaReference passes
		/// to this wrapper.
		/// </summary>
		protected InternalAvidManagedAdSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedAdSession']/constructor[@name='InternalAvidManagedAdSession' and count(parameter)=3]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", "")]
		public unsafe InternalAvidManagedAdSession (global::Android.Content.Context context, string avidAdSessionId, global::Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext avidAdSessionContext)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and the constructor stops so
			// it does not create another.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a Java string local reference for the session ID; the finally block deletes it
			// on both success and exception.
			IntPtr native_avidAdSessionId = JNIEnv.NewString (avidAdSessionId);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_avidAdSessionId);
				__args [2] = new JValue (avidAdSessionContext);
				// For a managed subclass, the instance is created from GetType() so the Java
				// object belongs to the subclass's Java class, not this one.
				if (GetType () != typeof (InternalAvidManagedAdSession)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), CtorSignature, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, CtorSignature, __args);
					return;
				}

				// The constructor method ID is fetched only the first time and cached for later
				// constructions of this exact type.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ = JNIEnv.GetMethodID (class_ref, "<init>", CtorSignature);
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args);
			} finally {
				// Runs after the Java constructor has copied what it needs, or after a failure, so
				// the local reference never leaks.
				JNIEnv.DeleteLocalRef (native_avidAdSessionId);
			}
		}

		static Delegate cb_getJavaScriptResourceInjector;
		/// <summary>
		/// The Register attribute on JavaScriptResourceInjector names this method; it builds the
		/// delegate around n_GetJavaScriptResourceInjector once and returns it on every later call.
		/// </summary>
		static Delegate GetGetJavaScriptResourceInjectorHandler ()
		{
			if (cb_getJavaScriptResourceInjector == null)
				cb_getJavaScriptResourceInjector = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetJavaScriptResourceInjector));
			return cb_getJavaScriptResourceInjector;
		}

		static IntPtr n_GetJavaScriptResourceInjector (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps its reference (DoNotTransfer); the call finds the managed
			// peer, so a managed override of the property is the one that runs.
			InternalAvidManagedAdSession __this = global::Java.Lang.Object.GetObject<InternalAvidManagedAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The injector is returned to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.JavaScriptResourceInjector);
		}

		static IntPtr id_getJavaScriptResourceInjector;
		/// <summary>
		/// Virtual, so a managed subclass can replace it; Java calls reach that replacement through
		/// the handler above.
		/// </summary>
		public virtual global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.IAvidJavaScriptResourceInjector JavaScriptResourceInjector {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedAdSession']/method[@name='getJavaScriptResourceInjector' and count(parameter)=0]"
			[Register ("getJavaScriptResourceInjector", "()Lcom/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidJavaScriptResourceInjector;", "GetGetJavaScriptResourceInjectorHandler")]
			get {
				if (id_getJavaScriptResourceInjector == IntPtr.Zero)
					id_getJavaScriptResourceInjector = JNIEnv.GetMethodID (class_ref, "getJavaScriptResourceInjector", "()Lcom/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidJavaScriptResourceInjector;");
				// For this exact type a virtual call lets Java pick the implementation. For a
				// managed subclass it calls this class's Java method non-virtually, so base calls
				// from an override do not loop back into it. That branch looks up the method ID on
				// every call instead of using the cached one.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.IAvidJavaScriptResourceInjector> (JNIEnv.CallObjectMethod (Handle, id_getJavaScriptResourceInjector), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.IAvidJavaScriptResourceInjector> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJavaScriptResourceInjector", "()Lcom/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidJavaScriptResourceInjector;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWebView;
		/// <summary>
		/// Connector named in the Register attribute of WebView; it creates the delegate for
		/// n_GetWebView on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetGetWebViewHandler ()
		{
			if (cb_getWebView == null)
				cb_getWebView = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetWebView));
			return cb_getWebView;
		}

		static IntPtr n_GetWebView (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking the caller's reference, so the WebView read
			// below reaches any managed override.
			InternalAvidManagedAdSession __this = global::Java.Lang.Object.GetObject<InternalAvidManagedAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the result back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.WebView);
		}

		static IntPtr id_getWebView;
		public override global::Android.Webkit.WebView WebView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidManagedAdSession']/method[@name='getWebView' and count(parameter)=0]"
			[Register ("getWebView", "()Landroid/webkit/WebView;", "GetGetWebViewHandler")]
			get {
				if (id_getWebView == IntPtr.Zero)
					id_getWebView = JNIEnv.GetMethodID (class_ref, "getWebView", "()Landroid/webkit/WebView;");
				// The same split as in JavaScriptResourceInjector: a virtual call for this exact
				// type and a non-virtual call on ThresholdClass for a managed subclass, so a base
				// call does not recurse. The non-virtual branch fetches its method ID each time.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (JNIEnv.CallObjectMethod (Handle, id_getWebView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebView", "()Landroid/webkit/WebView;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
