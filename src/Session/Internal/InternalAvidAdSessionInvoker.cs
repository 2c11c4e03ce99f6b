/*
 * Concrete wrapper for Java objects typed as InternalAvidAdSession. It forwards MediaType,
 * SessionType and WebView straight to the Java object's own methods. Each getter caches its method
 * ID on first use and always makes a virtual JNI call, so the Java object's own implementation
 * runs. The returned local reference is handed to GetObject, which takes ownership of it.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal {
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession", DoNotGenerateAcw=true)]
	internal class InternalAvidAdSessionInvoker : global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession {

		/// <summary>
		/// The only constructor wraps a handle that already exists; no Java object is ever created
		/// from this side.
		/// </summary>
		public InternalAvidAdSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Zero until the first MediaType read, then shared by every instance of this wrapper.
		/// </summary>
		static IntPtr id_getMediaType;
		public override unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType MediaType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSession']/method[@name='getMediaType' and count(parameter)=0]"
			[Register ("getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;", "GetGetMediaTypeHandler")]
			get {
				if (id_getMediaType == IntPtr.Zero)
					id_getMediaType = JNIEnv.GetMethodID (class_ref, "getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;");
				// Unlike the bound class members, there is no nonvirtual branch here: the call
				// always goes through Java's normal dispatch.
				return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType> (JNIEnv.CallObjectMethod (Handle, id_getMediaType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSessionType;
		public override unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType SessionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSession']/method[@name='getSessionType' and count(parameter)=0]"
			[Register ("getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;", "GetGetSessionTypeHandler")]
			get {
				if (id_getSessionType == IntPtr.Zero)
					id_getSessionType = JNIEnv.GetMethodID (class_ref, "getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;");
				return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType> (JNIEnv.CallObjectMethod (Handle, id_getSessionType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getWebView;
		public override unsafe global::Android.Webkit.WebView WebView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSession']/method[@name='getWebView' and count(parameter)=0]"
			[Register ("getWebView", "()Landroid/webkit/WebView;", "GetGetWebViewHandler")]
			get {
				if (id_getWebView == IntPtr.Zero)
					id_getWebView = JNIEnv.GetMethodID (class_ref, "getWebView", "()Landroid/webkit/WebView;");
				// Returns the Java object's WebView wrapped as an Android.Webkit.WebView, taking
				// ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (JNIEnv.CallObjectMethod (Handle, id_getWebView), JniHandleOwnership.TransferLocalRef);
			}
		}

		// This method is used to return the correct JNI type for our virtual "get"
		protected override global::System.Type ThresholdType {
			get { return typeof (InternalAvidAdSessionInvoker); }
		}
	}
}
