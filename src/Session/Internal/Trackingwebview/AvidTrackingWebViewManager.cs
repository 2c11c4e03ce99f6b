/*
 * Wraps a Java tracking-web-view manager class for managed code. The constructor creates the Java
 * object from an Android WebView, and each public method forwards to the Java method with the same
 * JNI name and signature. The class reference and the method IDs are looked up on first use and
 * kept in static fields that all instances share. Calls made from Java into managed overrides
 * arrive through the static n_ methods. Their delegates are built lazily by the matching
 * Get...Handler methods named in each Register attribute. One object serves both as a JavaScript
 * resource injector and as the web view client's data-loaded listener.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

	namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.trackingwebview']/class[@name='AvidTrackingWebViewManager']"
		[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidTrackingWebViewManager", DoNotGenerateAcw=true)]
		public class AvidTrackingWebViewManager : global::Java.Lang.Object, global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.IAvidJavaScriptResourceInjector, global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient.IAvidWebViewClientListener {

			/// <summary>
			/// Cached JNI reference to the Java class. It stays zero until class_ref first resolves
			/// it, and FindClass reuses it after that.
			/// </summary>
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidTrackingWebViewManager", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType decide dispatch in every method below. When the
			/// runtime type equals ThresholdType the call is virtual. Otherwise a managed subclass
			/// is calling, so the base Java implementation is invoked non-virtually and an override
			/// does not end up calling back into itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AvidTrackingWebViewManager); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java instance that already exists; transfer says
			/// whether the wrapper takes over the given reference.
			/// </summary>
			protected AvidTrackingWebViewManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Landroid_webkit_WebView_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.trackingwebview']/constructor[@name='AvidTrackingWebViewManager' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
			[Register (".ctor", "(Landroid/webkit/WebView;)V", "")]
			public unsafe AvidTrackingWebViewManager (global::Android.Webkit.WebView webView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the Java side is already constructing this object and
				// has bound it, so a second Java instance must not be created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The WebView is passed in a one-slot stack buffer, matching the single
					// parameter of the (Landroid/webkit/WebView;)V signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (webView);

					// For a managed subclass, the Java instance is created from the subclass's own
					// registered Java type so that Java calls reach its overrides. Using the base
					// constructor ID here would build a plain base object instead.
					if (GetType () != typeof (AvidTrackingWebViewManager)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/webkit/WebView;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/webkit/WebView;)V", __args);
						return;
					}

					// The constructor ID is looked up once and reused by every later instance of
					// the exact type.
					if (id_ctor_Landroid_webkit_WebView_ == IntPtr.Zero)
						id_ctor_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/webkit/WebView;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_webkit_WebView_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_webkit_WebView_, __args);
				} finally {
				}
			}

			static Delegate cb_injectJavaScriptResource_Ljava_lang_String_;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate only once. JNINativeWrapper wraps it so that a managed exception
			/// is passed back to Java instead of unwinding across the JNI boundary.
			/// </summary>
			static Delegate GetInjectJavaScriptResource_Ljava_lang_String_Handler ()
			{
				if (cb_injectJavaScriptResource_Ljava_lang_String_ == null)
					cb_injectJavaScriptResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InjectJavaScriptResource_Ljava_lang_String_);
				return cb_injectJavaScriptResource_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point from Java when a managed subclass overrides injectJavaScriptResource. It
			/// converts the Java string and calls the virtual method.
			/// </summary>
			static void n_InjectJavaScriptResource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_javaScriptResource)
			{
				// DoNotTransfer is used for both references because they belong to the JNI call
				// frame, so neither the wrapper nor the string conversion may release them.
				global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidTrackingWebViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidTrackingWebViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string javaScriptResource = JNIEnv.GetString (native_javaScriptResource, JniHandleOwnership.DoNotTransfer);
				__this.InjectJavaScriptResource (javaScriptResource);
			}
			#pragma warning restore 0169

			static IntPtr id_injectJavaScriptResource_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.trackingwebview']/class[@name='AvidTrackingWebViewManager']/method[@name='injectJavaScriptResource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("injectJavaScriptResource", "(Ljava/lang/String;)V", "GetInjectJavaScriptResource_Ljava_lang_String_Handler")]
			public virtual unsafe void InjectJavaScriptResource (string javaScriptResource)
			{
				if (id_injectJavaScriptResource_Ljava_lang_String_ == IntPtr.Zero)
					id_injectJavaScriptResource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "injectJavaScriptResource", "(Ljava/lang/String;)V");
				// NewString creates a local reference that the finally block deletes. Repeated
				// calls therefore do not fill the local reference table, even when the Java call
				// throws.
				IntPtr native_javaScriptResource = JNIEnv.NewString (javaScriptResource);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_javaScriptResource);

					// Only the virtual branch uses the cached ID; the non-virtual branch looks the
					// method up on ThresholdClass on every call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_injectJavaScriptResource_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "injectJavaScriptResource", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_javaScriptResource);
				}
			}

			static Delegate cb_loadHTML;
			#pragma warning disable 0169
			static Delegate GetLoadHTMLHandler ()
			{
				if (cb_loadHTML == null)
					cb_loadHTML = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadHTML);
				return cb_loadHTML;
			}

			/// <summary>
			/// Entry point from Java when a managed subclass overrides loadHTML. It finds the
			/// managed wrapper for the Java this and calls the virtual method.
			/// </summary>
			static void n_LoadHTML (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidTrackingWebViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidTrackingWebViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LoadHTML ();
			}
			#pragma warning restore 0169

			static IntPtr id_loadHTML;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.trackingwebview']/class[@name='AvidTrackingWebViewManager']/method[@name='loadHTML' and count(parameter)=0]"
			[Register ("loadHTML", "()V", "GetLoadHTMLHandler")]
			public virtual void LoadHTML ()
			{
				// Same dispatch as InjectJavaScriptResource, with no arguments to marshal.
				if (id_loadHTML == IntPtr.Zero)
					id_loadHTML = JNIEnv.GetMethodID (class_ref, "loadHTML", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_loadHTML);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadHTML", "()V"));
				} finally {
				}
			}

			static Delegate cb_webViewDidLoadData;
			#pragma warning disable 0169
			static Delegate GetWebViewDidLoadDataHandler ()
			{
				if (cb_webViewDidLoadData == null)
					cb_webViewDidLoadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WebViewDidLoadData);
				return cb_webViewDidLoadData;
			}

			/// <summary>
			/// Java-to-managed entry for an overridden webViewDidLoadData, built the same way as
			/// n_LoadHTML.
			/// </summary>
			static void n_WebViewDidLoadData (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidTrackingWebViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidTrackingWebViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.WebViewDidLoadData ();
			}
			#pragma warning restore 0169

			static IntPtr id_webViewDidLoadData;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.trackingwebview']/class[@name='AvidTrackingWebViewManager']/method[@name='webViewDidLoadData' and count(parameter)=0]"
			[Register ("webViewDidLoadData", "()V", "GetWebViewDidLoadDataHandler")]
			public virtual void WebViewDidLoadData ()
			{
				// Satisfies IAvidWebViewClientListener. Like the other methods it only forwards to
				// the Java implementation and caches the method ID on first use.
				if (id_webViewDidLoadData == IntPtr.Zero)
					id_webViewDidLoadData = JNIEnv.GetMethodID (class_ref, "webViewDidLoadData", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_webViewDidLoadData);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "webViewDidLoadData", "()V"));
				} finally {
				}
			}

		}
	}

#pragma warning restore 1591
