/*
 * Wraps a Java task-queue class so managed code can create it and call its two void methods,
 * submitTask and onTaskCompleted, each of which takes a task object, and so Java can call back
 * into managed overrides of them. The Java class handle and the method IDs are looked up on first
 * use and cached in static fields shared by all instances. For each method, the Get…Handler method
 * named in its Register attribute supplies a delegate to a static n_ callback. That callback turns
 * JNI handles into managed wrappers and calls the virtual method. Calls from managed code pick a
 * virtual or a nonvirtual JNI call depending on whether the object's runtime type is this class or
 * a subclass.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Walking.Async
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/class[@name='AvidAsyncTaskQueue']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTaskQueue", DoNotGenerateAcw=true)]
	public class AvidAsyncTaskQueue : global::Java.Lang.Object, global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask.IAvidAsyncTaskListener {

		/// <summary>
		/// Class handle that FindClass fills through the ref argument on first access to class_ref,
		/// so the lookup by name happens once.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTaskQueue", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the constructor and the method wrappers whether
		/// the runtime type is exactly this class or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AvidAsyncTaskQueue); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes ownership of the given JNI reference.
		/// </summary>
		protected AvidAsyncTaskQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached Java constructor ID, looked up only on the exact-type path below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/class[@name='AvidAsyncTaskQueue']/constructor[@name='AvidAsyncTaskQueue' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AvidAsyncTaskQueue () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base constructor means a Java object exists, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass's own Java
				// type so that Java-side calls reach the managed overrides. The early return keeps
				// this class's constructor ID from being used.
				if (GetType () != typeof (AvidAsyncTaskQueue)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}
            
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The wrapper takes ownership of the local reference returned by
				// StartCreateInstance.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object whose handle was just stored.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate built once and reused on every later request for the handler.
		/// </summary>
		static Delegate cb_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name given in OnTaskCompleted's Register attribute to get
		/// the delegate for Java calls to onTaskCompleted.
		/// </summary>
		static Delegate GetOnTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_Handler ()
		{
			if (cb_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ == null)
				cb_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_);
			return cb_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_;
		}

		/// <summary>
		/// Called from Java. Both handles are wrapped with DoNotTransfer, so the Java references
		/// stay owned by the caller. Because the call goes through the virtual method, a managed
		/// override runs.
		/// </summary>
		static void n_OnTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTaskQueue __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTaskQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask task = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask> (native_task, JniHandleOwnership.DoNotTransfer);
			__this.OnTaskCompleted (task);
		}
#pragma warning restore 0169

		static IntPtr id_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/class[@name='AvidAsyncTaskQueue']/method[@name='onTaskCompleted' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.walking.async.AvidAsyncTask']]"
		[Register ("onTaskCompleted", "(Lcom/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask;)V", "GetOnTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_Handler")]
		public virtual unsafe void OnTaskCompleted (global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask task)
		{
			// Method ID resolved from class_ref once, then reused.
			if (id_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ == IntPtr.Zero)
				id_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ = JNIEnv.GetMethodID (class_ref, "onTaskCompleted", "(Lcom/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask;)V");
			try {
				// One stack slot holds the single task argument for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (task);
				// An exact-type instance uses a normal virtual call. A subclass uses a nonvirtual
				// call to the Java implementation, so a base call from an override does not
				// re-enter the override through the n_ callback. That branch looks up the method
				// ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTaskCompleted", "(Lcom/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for submitTask callbacks from Java, created on the first handler
		/// request.
		/// </summary>
		static Delegate cb_submitTask_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SubmitTask's Register attribute; supplies the Java-to-managed delegate.
		/// </summary>
		static Delegate GetSubmitTask_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_Handler ()
		{
			if (cb_submitTask_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ == null)
				cb_submitTask_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SubmitTask_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_);
			return cb_submitTask_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_;
		}

		/// <summary>
		/// Wraps the Java this and task handles without taking ownership, then calls the virtual
		/// SubmitTask so managed overrides receive Java calls.
		/// </summary>
		static void n_SubmitTask_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTaskQueue __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTaskQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask task = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask> (native_task, JniHandleOwnership.DoNotTransfer);
			__this.SubmitTask (task);
		}
#pragma warning restore 0169

		static IntPtr id_submitTask_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/class[@name='AvidAsyncTaskQueue']/method[@name='submitTask' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.walking.async.AvidAsyncTask']]"
		[Register ("submitTask", "(Lcom/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask;)V", "GetSubmitTask_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_Handler")]
		public virtual unsafe void SubmitTask (global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask task)
		{
			// Lazily caches the submitTask method ID from class_ref.
			if (id_submitTask_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ == IntPtr.Zero)
				id_submitTask_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ = JNIEnv.GetMethodID (class_ref, "submitTask", "(Lcom/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (task);
				// Same dispatch rule as OnTaskCompleted: a virtual call for the exact type, and a
				// nonvirtual call on ThresholdClass for subclasses so the Java body runs without
				// recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_submitTask_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "submitTask", "(Lcom/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask;)V"), __args);
			} finally {
			}
		}

	}
}
