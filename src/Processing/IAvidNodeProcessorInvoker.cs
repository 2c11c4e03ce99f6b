/*
 * Bridges the node processor interface between .NET and Java in both directions. For a Java
 * object, GetState and IterateChildren look up the Java method once per invoker on the object's
 * own class, pack the arguments into a stack JValue array and call through JNI. For a managed
 * processor, each static n_ method turns Java's raw handles into managed wrappers, calls the
 * managed implementation and, for GetState, hands the result back as a new local reference. The
 * handler getters create the n_ delegates lazily and keep them in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Processing {

	/// <summary>
	/// Lets .NET code call a node processor implemented in Java, and holds the handlers that the
	/// interface's connectors name for Java calls on a .NET processor.
	/// </summary>
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor", DoNotGenerateAcw=true)]
	internal class IAvidNodeProcessorInvoker : global::Java.Lang.Object, IAvidNodeProcessor {

		/// <summary>
		/// Found once by the static initializer; Validate compares each handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor");

		protected override global::System.Type ThresholdType {
			get { return typeof (IAvidNodeProcessorInvoker); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class. The constructor sets it, Dispose
		/// releases it, and the method ids below are looked up on it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor's argument, so a handle of the wrong type throws
			// before Java.Lang.Object takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.bravenix.avid.library.dalmenex.processing.IAvidNodeProcessor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after deletion so that a repeated Dispose skips the delete.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAvidNodeProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getState_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetState_Landroid_view_View_Handler ()
		{
			// The delegate is created on the first request and held in a static field, so it is
			// not collected while Java can still call through it.
			if (cb_getState_Landroid_view_View_ == null)
				cb_getState_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetState_Landroid_view_View_);
			return cb_getState_Landroid_view_View_;
		}

		static IntPtr n_GetState_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the JNI call, so the
			// wrappers must not release them.
			global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the state that the managed
			// processor returned.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetState (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getState_Landroid_view_View_;
		public unsafe global::Org.Json.JSONObject GetState (global::Android.Views.View p0)
		{
			// The id is cached per invoker because class_ref is this object's own class, not the
			// interface.
			if (id_getState_Landroid_view_View_ == IntPtr.Zero)
				id_getState_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getState", "(Landroid/view/View;)Lorg/json/JSONObject;");
			// stackalloc keeps the one-slot argument array on the stack for the call, which is why
			// the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// With TransferLocalRef, the wrapper takes over the local reference that
			// CallObjectMethod returns, so nothing deletes it here.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_getState_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z;
#pragma warning disable 0169
		static Delegate GetIterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_ZHandler ()
		{
			if (cb_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z == null)
				cb_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z);
			return cb_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z;
		}

		/// <summary>
		/// Unwraps the view, the parent state and the walker. The boolean arrives as a plain value
		/// and is passed through unchanged.
		/// </summary>
		static void n_IterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorAvidViewWalker p2 = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorAvidViewWalker> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.IterateChildren (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z;
		public unsafe void IterateChildren (global::Android.Views.View p0, global::Org.Json.JSONObject p1, global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorAvidViewWalker p2, bool p3)
		{
			// The signature must match the Java method exactly, including the nested walker
			// interface and the trailing Z for the boolean, or GetMethodID fails.
			if (id_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z == IntPtr.Zero)
				id_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z = JNIEnv.GetMethodID (class_ref, "iterateChildren", "(Landroid/view/View;Lorg/json/JSONObject;Lcom/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor$IAvidViewWalker;Z)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The bool fills the fourth slot as a JNI boolean, matching the Z at the end of the
			// signature.
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z, __args);
		}
	}
}
