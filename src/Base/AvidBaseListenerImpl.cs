using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.base']/class[@name='AvidBaseListenerImpl']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/base/AvidBaseListenerImpl", DoNotGenerateAcw=true)]
	public class AvidBaseListenerImpl : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass on first use; the listener subclasses hide it with their own.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/base/AvidBaseListenerImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AvidBaseListenerImpl); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, and by subclasses before they
		/// create their own Java peer.
		/// </summary>
		protected AvidBaseListenerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
