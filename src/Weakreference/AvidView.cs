using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Weakreference {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.weakreference']/class[@name='AvidView']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/weakreference/AvidView", DoNotGenerateAcw=true)]
	public class AvidView : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/weakreference/AvidView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AvidView); }
		}

		/// <summary>
		/// Used by the runtime to wrap the Java objects of the white list; transfer decides who
		/// frees the handle.
		/// </summary>
		protected AvidView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
