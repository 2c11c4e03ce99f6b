/*
 * Binds an abstract Java session class whose three getters, for media type, session type and web
 * view, are abstract here, so managed subclasses must supply them. Each getter carries a Register
 * attribute naming a handler method, and the runtime calls that handler to obtain a delegate that
 * Java invokes. The delegate's n_ method finds the managed object behind the Java this, reads the
 * overridden property and returns it as a JNI handle.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSession']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession", DoNotGenerateAcw=true)]
	public abstract partial class InternalAvidAdSession : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass on first use; the session subclasses hide it with their own.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base object uses this and ThresholdType to know which Java class this managed type
		/// binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InternalAvidAdSession); }
		}

		/// <summary>
		/// Protected on an abstract class, so it is reached only through a subclass constructor
		/// with an existing Java reference.
		/// </summary>
		protected InternalAvidAdSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getMediaType;
#pragma warning disable 0169
		/// <summary>
		/// Lets Java reach a managed override of MediaType; the delegate is created once and kept
		/// in a static so it stays alive.
		/// </summary>
		static Delegate GetGetMediaTypeHandler ()
		{
			if (cb_getMediaType == null)
				cb_getMediaType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaType);
			return cb_getMediaType;
		}

		static IntPtr n_GetMediaType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI call, not to the
			// wrapper.
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returned to Java as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.MediaType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so each concrete session type decides its own media type; Program reads it
		/// from the display and managed video sessions.
		/// </summary>
		public abstract global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType MediaType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSession']/method[@name='getMediaType' and count(parameter)=0]"
			[Register ("getMediaType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;", "GetGetMediaTypeHandler")] get;
		}

		static Delegate cb_getSessionType;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SessionType. Like the media type handler, it builds
		/// its delegate only on the first call.
		/// </summary>
		static Delegate GetGetSessionTypeHandler ()
		{
			if (cb_getSessionType == null)
				cb_getSessionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionType);
			return cb_getSessionType;
		}

		static IntPtr n_GetSessionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls whichever override the managed subclass supplies.
			return JNIEnv.ToLocalJniHandle (__this.SessionType);
		}
#pragma warning restore 0169

		public abstract global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType SessionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSession']/method[@name='getSessionType' and count(parameter)=0]"
			[Register ("getSessionType", "()Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;", "GetGetSessionTypeHandler")] get;
		}

		static Delegate cb_getWebView;
#pragma warning disable 0169
		static Delegate GetGetWebViewHandler ()
		{
			if (cb_getWebView == null)
				cb_getWebView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebView);
			return cb_getWebView;
		}

		/// <summary>
		/// Finds the managed peer of the Java this and returns its WebView override; the Java
		/// caller receives a new local reference.
		/// </summary>
		static IntPtr n_GetWebView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WebView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java calls to getWebView on a managed subclass arrive here by way of
		/// GetGetWebViewHandler.
		/// </summary>
		public abstract global::Android.Webkit.WebView WebView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSession']/method[@name='getWebView' and count(parameter)=0]"
			[Register ("getWebView", "()Landroid/webkit/WebView;", "GetGetWebViewHandler")] get;
		}

	}
}
