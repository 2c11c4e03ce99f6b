/*
 * Binds a Java listener interface that declares no methods, so the managed interface only marks an
 * object as a Java object of that kind. The invoker wraps a Java object that implements the
 * interface but has no managed type of its own. Its constructor validates the handle first, then
 * keeps a global reference to the object's runtime class, which Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Deferred {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.deferred']/interface[@name='AvidDeferredAdSessionListener']"
	[Register ("com/bravenix/avid/library/dalmenex/deferred/AvidDeferredAdSessionListener", "", "Com.Bravenix.Avid.Library.Dalmenex.Deferred.IAvidDeferredAdSessionListenerInvoker")]
	public interface IAvidDeferredAdSessionListener : IJavaObject {

	}

	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/deferred/AvidDeferredAdSessionListener", DoNotGenerateAcw=true)]
	internal class IAvidDeferredAdSessionListenerInvoker : global::Java.Lang.Object, IAvidDeferredAdSessionListener {

		/// <summary>
		/// Looked up once by the static initializer; Validate checks every handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/deferred/AvidDeferredAdSessionListener");

		protected override global::System.Type ThresholdType {
			get { return typeof (IAvidDeferredAdSessionListenerInvoker); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, released by Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.bravenix.avid.library.dalmenex.deferred.AvidDeferredAdSessionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard stops a second Dispose from deleting the reference again, and zeroing it
			// afterwards keeps the guard valid.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAvidDeferredAdSessionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, so it is promoted to a global one that
			// outlives this call before the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
