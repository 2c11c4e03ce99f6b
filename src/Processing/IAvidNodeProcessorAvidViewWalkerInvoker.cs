/*
 * Wraps a Java object that implements the view-walker interface so .NET code can call walkView on
 * it, and also gives Java a static entry point for calling walkView on a .NET walker. The
 * constructor checks the handle against the interface class, then keeps a global reference to the
 * object's own runtime class. WalkView resolves its method ID from that class on first use and
 * invokes it through JNI with three arguments. Dispose releases the class reference, after which
 * class_ref is zero.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Processing {

	/// <summary>
	/// Lets .NET code call a view walker implemented in Java. DoNotGenerateAcw keeps a Java wrapper
	/// class from being produced for this type, because the Java interface already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor$IAvidViewWalker", DoNotGenerateAcw=true)]
	internal class IAvidNodeProcessorAvidViewWalkerInvoker : global::Java.Lang.Object, IAvidNodeProcessorAvidViewWalker {

		/// <summary>
		/// Looked up once per process and used only by Validate to type-check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor$IAvidViewWalker");

		protected override global::System.Type ThresholdType {
			get { return typeof (IAvidNodeProcessorAvidViewWalkerInvoker); }
		}

		/// <summary>
		/// Reports the wrapped object's runtime class, not the interface class, and gives zero once
		/// Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. Method IDs are resolved
		/// against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Runs before the base constructor takes the handle, so a wrong-typed object throws
		/// InvalidCastException before this wrapper owns any reference.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.bravenix.avid.library.dalmenex.processing.IAvidNodeProcessor.IAvidViewWalker"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAvidNodeProcessorAvidViewWalkerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame. It is
			// promoted to a global one for this object's lifetime, and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_walkView_Landroid_view_View_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first request and caches it in a static field, so every
		/// request gets the same delegate and it stays reachable while Java may call it.
		/// </summary>
		static Delegate GetWalkView_Landroid_view_View_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_Lorg_json_JSONObject_Handler ()
		{
			// The five pointers are the JNI environment, the Java receiver, and the three walkView
			// arguments in signature order.
			if (cb_walkView_Landroid_view_View_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_Lorg_json_JSONObject_ == null)
				cb_walkView_Landroid_view_View_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WalkView_Landroid_view_View_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_Lorg_json_JSONObject_);
			return cb_walkView_Landroid_view_View_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Entry for Java calling walkView on a .NET walker. DoNotTransfer: Java still owns all
		/// four references.
		/// </summary>
		static void n_WalkView_Landroid_view_View_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Finds the managed walker behind the Java receiver. The three arguments are wrapped
			// the same way, and a zero handle becomes null.
			global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorAvidViewWalker __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorAvidViewWalker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessor p1 = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessor> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.WalkView (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first WalkView call on this instance looks it up.
		/// </summary>
		IntPtr id_walkView_Landroid_view_View_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_Lorg_json_JSONObject_;
		public unsafe void WalkView (global::Android.Views.View p0, global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessor p1, global::Org.Json.JSONObject p2)
		{
			// Cached per instance, not statically, because class_ref can differ between instances.
			if (id_walkView_Landroid_view_View_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_walkView_Landroid_view_View_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "walkView", "(Landroid/view/View;Lcom/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor;Lorg/json/JSONObject;)V");
			// The argument array lives on the stack and is valid only for this call. Its slots
			// follow the Java signature order: View, processor, JSON object.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_walkView_Landroid_view_View_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_Lorg_json_JSONObject_, __args);
		}
	}
}
