/*
 * Wraps a Java class so managed code can call its three void methods, and so Java can call back
 * into managed overrides of them. Outgoing calls look up and cache a JNI method ID on first use
 * and then invoke it on the wrapped Java object. Incoming calls from Java go through a static
 * handler named in each Register attribute, which finds the managed wrapper and calls its virtual
 * method. Both directions use the class reference from class_ref. When the runtime type is a
 * managed subclass, calls go non-virtually to this class's Java code.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.jsbridge']/class[@name='AvidWebViewManager']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidWebViewManager", DoNotGenerateAcw=true)]
	public class AvidWebViewManager : global::Java.Lang.Object, global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidJavascriptInterface.IAvidJavascriptInterfaceCallback {
		/// <summary>
		/// Cached handle for the Java class, filled in by the first read of class_ref through the
		/// ref argument and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidWebViewManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold members name this class as the boundary between the wrapped Java class
		/// and managed subclasses, and each method compares against them before dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AvidWebViewManager); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object, and transfer
		/// says who owns that reference.
		/// </summary>
		protected AvidWebViewManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the two-argument Java constructor, looked up once for the exact-type path
		/// and kept for later instances.
		/// </summary>
		static IntPtr id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_internal_jsbridge_AvidBridgeManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.jsbridge']/class[@name='AvidWebViewManager']/constructor[@name='AvidWebViewManager' and count(parameter)=2 and parameter[1][@type='com.bravenix.avid.library.dalmenex.session.internal.InternalAvidAdSessionContext'] and parameter[2][@type='com.bravenix.avid.library.dalmenex.session.internal.jsbridge.AvidBridgeManager']]"
		[Register (".ctor", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionContext;Lcom/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidBridgeManager;)V", "")]
		public unsafe AvidWebViewManager (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSessionContext avidAdSessionContext, global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidBridgeManager avidBridgeManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor does not create a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (avidAdSessionContext);
				__args [1] = new JValue (avidBridgeManager);
				// A managed subclass needs an instance of its own Java peer class, so the Java
				// object is created from GetType() rather than from class_ref, and Java-side calls
				// can reach the subclass's overrides.
				if (GetType () != typeof (AvidWebViewManager)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionContext;Lcom/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidBridgeManager;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionContext;Lcom/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidBridgeManager;)V", __args);
					return;
				}

				if (id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_internal_jsbridge_AvidBridgeManager_ == IntPtr.Zero)
					id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_internal_jsbridge_AvidBridgeManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionContext;Lcom/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidBridgeManager;)V");
				// Creation is split in two: StartCreateInstance allocates the object and its local
				// reference becomes this wrapper's handle through TransferLocalRef.
				// FinishCreateInstance then runs the Java constructor with the same two arguments.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_internal_jsbridge_AvidBridgeManager_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_internal_jsbridge_AvidBridgeManager_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of destroy, built on first request by
		/// GetDestroyHandler and reused after that. The other two cb_ fields follow the same
		/// pattern.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java calls this with its JNI environment and the Java object. DoNotTransfer leaves that
		/// reference owned by the caller while the matching managed wrapper is found and its
		/// virtual Destroy runs.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidWebViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidWebViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.jsbridge']/class[@name='AvidWebViewManager']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// A zero ID means no lookup yet, so the first call resolves destroy on class_ref and
			// stores the ID for every later call.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {

				// For the exact type, a normal virtual call is enough. For a subclass, the Java
				// object may override destroy and route back into managed code. A non-virtual call
				// on ThresholdClass runs this class's Java version instead, so a managed override
				// that calls base does not loop. In this branch the method ID is looked up again
				// on every call instead of using the cache.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
			} finally {
			}
		}

		static Delegate cb_onAvidAdSessionContextInvoked;
#pragma warning disable 0169
		static Delegate GetOnAvidAdSessionContextInvokedHandler ()
		{
			if (cb_onAvidAdSessionContextInvoked == null)
				cb_onAvidAdSessionContextInvoked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAvidAdSessionContextInvoked);
			return cb_onAvidAdSessionContextInvoked;
		}

		/// <summary>
		/// Same route as n_Destroy: the incoming Java object is resolved to its wrapper, then the
		/// virtual method is called so that managed overrides run.
		/// </summary>
		static void n_OnAvidAdSessionContextInvoked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidWebViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidWebViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAvidAdSessionContextInvoked ();
		}
#pragma warning restore 0169

		static IntPtr id_onAvidAdSessionContextInvoked;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.jsbridge']/class[@name='AvidWebViewManager']/method[@name='onAvidAdSessionContextInvoked' and count(parameter)=0]"
		[Register ("onAvidAdSessionContextInvoked", "()V", "GetOnAvidAdSessionContextInvokedHandler")]
		public virtual unsafe void OnAvidAdSessionContextInvoked ()
		{
			// Cached the same way as id_destroy, with a lookup on first use against class_ref.
			if (id_onAvidAdSessionContextInvoked == IntPtr.Zero)
				id_onAvidAdSessionContextInvoked = JNIEnv.GetMethodID (class_ref, "onAvidAdSessionContextInvoked", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAvidAdSessionContextInvoked);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAvidAdSessionContextInvoked", "()V"));
			} finally {
			}
		}

		static Delegate cb_setWebView_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetSetWebView_Landroid_webkit_WebView_Handler ()
		{
			if (cb_setWebView_Landroid_webkit_WebView_ == null)
				cb_setWebView_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWebView_Landroid_webkit_WebView_);
			return cb_setWebView_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Both the Java object and the WebView argument are wrapped with DoNotTransfer, because
		/// those references belong to the calling frame.
		/// </summary>
		static void n_SetWebView_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webView)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidWebViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidWebViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView webView = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_webView, JniHandleOwnership.DoNotTransfer);
			__this.SetWebView (webView);
		}
#pragma warning restore 0169

		/// <summary>
		/// The ID is tied to the exact signature taking an android.webkit.WebView, so it cannot be
		/// mixed up with another overload.
		/// </summary>
		static IntPtr id_setWebView_Landroid_webkit_WebView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.jsbridge']/class[@name='AvidWebViewManager']/method[@name='setWebView' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("setWebView", "(Landroid/webkit/WebView;)V", "GetSetWebView_Landroid_webkit_WebView_Handler")]
		public virtual unsafe void SetWebView (global::Android.Webkit.WebView webView)
		{
			if (id_setWebView_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_setWebView_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "setWebView", "(Landroid/webkit/WebView;)V");
			try {
				// The single WebView argument is packed into a stack-allocated JValue array, which
				// lasts only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (webView);

				// Dispatch follows the same rule as Destroy: a virtual call for the exact type and
				// a non-virtual call on ThresholdClass for subclasses, with the argument array
				// passed through in both cases.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWebView_Landroid_webkit_WebView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWebView", "(Landroid/webkit/WebView;)V"), __args);
			} finally {
			}
		}

	}
}
