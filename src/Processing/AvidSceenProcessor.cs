/*
 * Exposes a Java node-processor class to C# so managed code can create it, call its getState and
 * iterateChildren methods, and subclass it. Calls from C# go through cached JNI method IDs on the
 * Java peer, which class_ref finds once and then reuses. Calls that start in Java reach the static
 * n_ callbacks. Each callback rebuilds managed wrappers for its arguments and then calls the
 * virtual C# method, so a C# subclass override runs. The Threshold members let each public method
 * tell apart a plain instance from a subclass, so the Java base implementation can be reached
 * without looping back into an override.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Processing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.processing']/class[@name='AvidSceenProcessor']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/processing/AvidSceenProcessor", DoNotGenerateAcw=true)]
	public class AvidSceenProcessor : global::Java.Lang.Object, global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessor {
		/// <summary>
		/// Cached Java class handle, filled the first time class_ref is read and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Because the handle is passed by ref, FindClass does the class lookup only while
				// java_class_handle is still zero and returns the stored handle on later calls.
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/processing/AvidSceenProcessor", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that non-virtual calls target when the running object is a subclass of
		/// this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares this type with GetType() to decide whether the object is exactly
		/// this class or a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AvidSceenProcessor); }
		}

		/// <summary>
		/// Used when an existing Java object is handed to managed code; transfer says whether this
		/// wrapper takes ownership of the JNI reference.
		/// </summary>
		protected AvidSceenProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up on first use and then shared by every later
		/// construction.
		/// </summary>
		static IntPtr id_ctor_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.processing']/class[@name='AvidSceenProcessor']/constructor[@name='AvidSceenProcessor' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.processing.IAvidNodeProcessor']]"
		[Register (".ctor", "(Lcom/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor;)V", "")]
		public unsafe AvidSceenProcessor (global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessor childrenProcessor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, for example one built
			// through the subclass path, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Holds the single JNI argument on the stack; it only lives until the constructor
				// returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (childrenProcessor);
				// A managed subclass needs a Java object of its own generated Java type, so the
				// instance is created from GetType() and not from the fixed class_ref.
				if (GetType () != typeof (AvidSceenProcessor)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The JNI constructor runs only in FinishCreateInstance, after SetHandle has
					// already tied the new Java object to this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor;)V", __args);
					return;
				}

				// A zero ID means the lookup has not happened yet; after it succeeds, later
				// constructions skip GetMethodID.
				if (id_ctor_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_ == IntPtr.Zero)
					id_ctor_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getState callback, created once on demand.
		/// </summary>
		static Delegate cb_getState_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetState names this getter. The runtime calls it to get the
		/// delegate it binds as the native getState of a Java subclass.
		/// </summary>
		static Delegate GetGetState_Landroid_view_View_Handler ()
		{
			if (cb_getState_Landroid_view_View_ == null)
				cb_getState_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetState_Landroid_view_View_);
			return cb_getState_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point when Java calls getState. It looks up the managed wrappers for this and the
		/// view without taking ownership of their references, then dispatches virtually to
		/// GetState.
		/// </summary>
		static IntPtr n_GetState_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Processing.AvidSceenProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Processing.AvidSceenProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			// Converts the returned JSONObject into a local JNI reference that Java receives as
			// the method result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetState (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getState method ID on class_ref.
		/// </summary>
		static IntPtr id_getState_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.processing']/class[@name='AvidSceenProcessor']/method[@name='getState' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getState", "(Landroid/view/View;)Lorg/json/JSONObject;", "GetGetState_Landroid_view_View_Handler")]
		public virtual unsafe global::Org.Json.JSONObject GetState (global::Android.Views.View view)
		{
			if (id_getState_Landroid_view_View_ == IntPtr.Zero)
				id_getState_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getState", "(Landroid/view/View;)Lorg/json/JSONObject;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (view);

				// For an exact instance a normal virtual call is enough. For a subclass, a
				// non-virtual call on ThresholdClass runs the Java base getState; a virtual call
				// could route back into the managed override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_getState_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "(Landroid/view/View;)Lorg/json/JSONObject;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the iterateChildren callback that Java calls into.
		/// </summary>
		static Delegate cb_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on IterateChildren, so the runtime can bind the native
		/// method for Java subclasses.
		/// </summary>
		static Delegate GetIterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_ZHandler ()
		{
			if (cb_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z == null)
				cb_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z);
			return cb_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z;
		}

		/// <summary>
		/// Java-side entry for iterateChildren. It wraps the view, viewState and walker without
		/// taking ownership, and passes sortByZ through unchanged as a bool.
		/// </summary>
		static void n_IterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_viewState, IntPtr native_walker, bool sortByZ)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Processing.AvidSceenProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Processing.AvidSceenProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_viewState, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorAvidViewWalker p2 = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorAvidViewWalker> (native_walker, JniHandleOwnership.DoNotTransfer);
			__this.IterateChildren (p0, p1, p2, sortByZ);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached iterateChildren method ID; the signature string must match the Java method
		/// exactly, including the nested IAvidViewWalker type.
		/// </summary>
		static IntPtr id_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.processing']/class[@name='AvidSceenProcessor']/method[@name='iterateChildren' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='com.bravenix.avid.library.dalmenex.processing.IAvidNodeProcessor.IAvidViewWalker'] and parameter[4][@type='boolean']]"
		[Register ("iterateChildren", "(Landroid/view/View;Lorg/json/JSONObject;Lcom/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor$IAvidViewWalker;Z)V", "GetIterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_ZHandler")]
		public virtual unsafe void IterateChildren (global::Android.Views.View view, global::Org.Json.JSONObject viewState, global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorAvidViewWalker walker, bool sortByZ)
		{
			if (id_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z == IntPtr.Zero)
				id_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z = JNIEnv.GetMethodID (class_ref, "iterateChildren", "(Landroid/view/View;Lorg/json/JSONObject;Lcom/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor$IAvidViewWalker;Z)V");
			try {
				// Four JNI arguments in Java parameter order: view, state object, walker, and the
				// Z flag.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (view);
				__args [1] = new JValue (viewState);
				__args [2] = new JValue (walker);
				__args [3] = new JValue (sortByZ);

				// Same dispatch rule as GetState: virtual for an exact instance, non-virtual on
				// ThresholdClass for a subclass, so an override can call the base without looping.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_iterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "iterateChildren", "(Landroid/view/View;Lorg/json/JSONObject;Lcom/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor$IAvidViewWalker;Z)V"), __args);
			} finally {
			}
		}

	}
}
