/*
 * Binds a Java abstract task class and its two nested Java interfaces so managed code can hold and
 * call Java objects of those types. A Java object known only by an interface is wrapped in an
 * invoker. The invoker's constructor checks the handle against the interface's class, then keeps
 * the object's runtime class as a global reference until Dispose. Managed calls to the listener
 * look the Java method up once per wrapper on that runtime class. Java calls into a managed
 * listener enter through a lazily built delegate that turns both handles back into managed
 * objects. The task class caches its Java class handle on first use, and AvidAsyncTaskInvoker
 * gives the abstract class a concrete wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Walking.Async {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/class[@name='AvidAsyncTask']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask", DoNotGenerateAcw=true)]
	public abstract partial class AvidAsyncTask : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/interface[@name='AvidAsyncTask.StateProvider']"
		[Register ("com/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask$StateProvider", "", "Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask/IStateProviderInvoker")]
		public interface IStateProvider : IJavaObject {

		}

		/// <summary>
		/// Wraps a Java object that implements the state provider but has no managed type of its
		/// own.
		/// </summary>
		[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask$StateProvider", DoNotGenerateAcw=true)]
		internal class IStateProviderInvoker : global::Java.Lang.Object, IStateProvider {

			/// <summary>
			/// Resolved once, when the type is first initialized, and kept for the life of the
			/// process. It is the interface's class and is used only to check incoming handles; the
			/// per-instance class_ref holds the object's concrete class instead.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask$StateProvider");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IStateProviderInvoker); }
			}

			/// <summary>
			/// Per instance, the runtime class of the wrapped object, held as a global reference.
			/// </summary>
			new IntPtr class_ref;

			/// <summary>
			/// Static so it can run inside the base-constructor call, before this wrapper exists. A
			/// handle to an object whose class does not implement the interface throws
			/// InvalidCastException naming that class, so the base never takes the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.bravenix.avid.library.dalmenex.walking.async.AvidAsyncTask.StateProvider"));
				return handle;
			}

			/// <summary>
			/// Deletes the cached class reference before the base releases the object handle. It
			/// then zeroes the field, so a second Dispose does not delete the same global reference
			/// again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IStateProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference for the wrapper's lifetime, and the
				// local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/interface[@name='AvidAsyncTask.AvidAsyncTaskListener']"
		[Register ("com/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask$AvidAsyncTaskListener", "", "Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask/IAvidAsyncTaskListenerInvoker")]
		public interface IAvidAsyncTaskListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/interface[@name='AvidAsyncTask.AvidAsyncTaskListener']/method[@name='onTaskCompleted' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.walking.async.AvidAsyncTask']]"
			[Register ("onTaskCompleted", "(Lcom/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask;)V", "GetOnTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_Handler:Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask/IAvidAsyncTaskListenerInvoker, GalvaVan.1.5-Android")]
			void OnTaskCompleted (global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask task);

		}

		/// <summary>
		/// Wraps a Java object that implements the task listener but has no managed type of its
		/// own.
		/// </summary>
		[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask$AvidAsyncTaskListener", DoNotGenerateAcw=true)]
		internal class IAvidAsyncTaskListenerInvoker : global::Java.Lang.Object, IAvidAsyncTaskListener {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask$AvidAsyncTaskListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAvidAsyncTaskListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. ThresholdClass and the
			/// method lookup in OnTaskCompleted both use it, and Dispose deletes it.
			/// </summary>
			new IntPtr class_ref;

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.bravenix.avid.library.dalmenex.walking.async.AvidAsyncTask.AvidAsyncTaskListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAvidAsyncTaskListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of the interface method; that is how the runtime
			/// finds the delegate it binds to the Java method when the listener is implemented in
			/// managed code.
			/// </summary>
			static Delegate GetOnTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_Handler ()
			{
				if (cb_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ == null)
					cb_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_);
				return cb_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_;
			}

			/// <summary>
			/// Called from Java when the listener object is a managed implementation; both
			/// references stay owned by the JNI frame.
			/// </summary>
			static void n_OnTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task)
			{
				// The jnienv overload of GetObject resolves native__this to the managed object
				// that implements the interface. The call below therefore reaches managed code
				// rather than going back through Java.
				global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask.IAvidAsyncTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask.IAvidAsyncTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask task = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask> (native_task, JniHandleOwnership.DoNotTransfer);
				__this.OnTaskCompleted (task);
			}
			#pragma warning restore 0169

			/// <summary>
			/// An instance field, so each wrapper looks the method up once against its own runtime
			/// class; zero means not yet looked up.
			/// </summary>
			IntPtr id_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_;
			public unsafe void OnTaskCompleted (global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask task)
			{
				// The lookup is made on class_ref, the object's concrete class, rather than on the
				// interface class. A class lacking the method with this signature makes the lookup
				// fail here.
				if (id_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ == IntPtr.Zero)
					id_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_ = JNIEnv.GetMethodID (class_ref, "onTaskCompleted", "(Lcom/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask;)V");
				// One stack-allocated JValue carries the task's handle. CallVoidMethod then makes
				// a virtual call on the wrapped object, so the Java implementation's own override
				// runs.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (task);
				JNIEnv.CallVoidMethod (Handle, id_onTaskCompleted_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_, __args);
			}

		}

		/// <summary>
		/// Filled by FindClass on first use; the task subclasses hide it with their own.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the runtime which Java class and managed type this binding level stands for; the
		/// task invoker keeps this class but overrides the type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AvidAsyncTask); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, and by subclasses before they
		/// create their own Java peer.
		/// </summary>
		protected AvidAsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}

	/// <summary>
	/// Wraps Java tasks whose runtime class has no managed subclass, so GetObject can still return
	/// a usable object for the abstract class.
	/// </summary>
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask", DoNotGenerateAcw=true)]
	internal class AvidAsyncTaskInvoker : AvidAsyncTask {

		/// <summary>
		/// Passes the handle straight to the base with no instance check, unlike the interface
		/// invokers.
		/// </summary>
		public AvidAsyncTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AvidAsyncTaskInvoker); }
		}
	}
}
