/*
 * Wraps a Java object that implements the JavaScript resource injector interface so .NET code can
 * call injectJavaScriptResource on it, and turns Java calls on a .NET implementation into
 * interface calls. The constructor first checks the handle's type, then holds the object's own
 * runtime class as a global reference. That class is used for the method ID lookup and is released
 * in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview {

	/// <summary>
	/// Lets .NET code call a JavaScript resource injector implemented in Java, and holds the handlers
	/// that the interface's connectors name for Java calls on a .NET implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidJavaScriptResourceInjector", DoNotGenerateAcw=true)]
	internal class IAvidJavaScriptResourceInjectorInvoker : global::Java.Lang.Object, IAvidJavaScriptResourceInjector {

		/// <summary>
		/// Found once for the type and used only by Validate, to check that an incoming handle
		/// implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidJavaScriptResourceInjector");

		protected override global::System.Type ThresholdType {
			get { return typeof (IAvidJavaScriptResourceInjectorInvoker); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of this instance, not the interface; it is
		/// per instance because different implementations have different classes.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong Java type throws
		/// InvalidCastException, naming the object's actual class, before any wrapper state is set
		/// up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.bravenix.avid.library.dalmenex.session.internal.trackingwebview.AvidJavaScriptResourceInjector"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes the field, so a second Dispose skips
			// the deletion instead of deleting twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAvidJavaScriptResourceInjectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference; it is promoted to a global one that stays
			// valid after this JNI frame, and then the local copy is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached handler delegate, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_injectJavaScriptResource_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInjectJavaScriptResource_Ljava_lang_String_Handler ()
		{
			if (cb_injectJavaScriptResource_Ljava_lang_String_ == null)
				cb_injectJavaScriptResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InjectJavaScriptResource_Ljava_lang_String_);
			return cb_injectJavaScriptResource_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling a .NET implementation: both handles belong to the Java
		/// caller, hence DoNotTransfer, and the Java string is copied into a .NET string before the
		/// interface method runs.
		/// </summary>
		static void n_InjectJavaScriptResource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.IAvidJavaScriptResourceInjector __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.IAvidJavaScriptResourceInjector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InjectJavaScriptResource (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, because it is resolved against this object's own class_ref.
		/// </summary>
		IntPtr id_injectJavaScriptResource_Ljava_lang_String_;
		public unsafe void InjectJavaScriptResource (string p0)
		{
			if (id_injectJavaScriptResource_Ljava_lang_String_ == IntPtr.Zero)
				id_injectJavaScriptResource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "injectJavaScriptResource", "(Ljava/lang/String;)V");
			// Creates a Java string local reference for the call, deleted right after
			// CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_injectJavaScriptResource_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
