/*
 * Connects the Java registry-listener interface with .NET in both directions. The Invoker wraps a
 * Java object that implements the interface. It checks the object's type when wrapped, keeps a
 * global reference to the object's actual class, and forwards each interface call to Java through
 * a method ID cached per instance. The static n_ callbacks go the other way: they turn a Java call
 * on a managed implementation into a call on the managed interface. The Implementor is a
 * Java-visible listener whose two callbacks raise the matching EventHandler fields, with the
 * stored sender and an args object that carries the registry.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Registration {

	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistryListener", DoNotGenerateAcw=true)]
	internal class IAvidAdSessionRegistryListenerInvoker : global::Java.Lang.Object, IAvidAdSessionRegistryListener {

		/// <summary>
		/// Interface class looked up when the type is first initialized; it serves only for the
		/// instance-of check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistryListener");

		protected override global::System.Type ThresholdType {
			get { return typeof (IAvidAdSessionRegistryListenerInvoker); }
		}

		/// <summary>
		/// Returns the wrapped object's own runtime class, not the interface, so method IDs are
		/// resolved against the real implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Global reference to the object's class, owned by this instance; Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static new IAvidAdSessionRegistryListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAvidAdSessionRegistryListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a Java object that does not
		/// implement the interface is rejected with an InvalidCastException naming both classes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.bravenix.avid.library.dalmenex.registration.AvidAdSessionRegistryListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only once: the field is zeroed, so a repeated Dispose
		/// skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAvidAdSessionRegistryListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which would become invalid later; it is
			// promoted to a global reference for later method-ID lookups, and the local one is
			// freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_registryHasActiveSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the interface's Register attribute, so the runtime can bind the Java native
		/// method to n_RegistryHasActiveSessionsChanged.
		/// </summary>
		static Delegate GetRegistryHasActiveSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_Handler ()
		{
			if (cb_registryHasActiveSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_ == null)
				cb_registryHasActiveSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegistryHasActiveSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_);
			return cb_registryHasActiveSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_;
		}

		/// <summary>
		/// Called from Java on a managed implementation. It resolves the target and the registry
		/// argument without taking ownership, then calls the interface method.
		/// </summary>
		static void n_RegistryHasActiveSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Registration.IAvidAdSessionRegistryListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Registration.IAvidAdSessionRegistryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry p0 = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegistryHasActiveSessionsChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field rather than static because each wrapped object may have a different
		/// concrete class, and the ID comes from that object's class_ref.
		/// </summary>
		IntPtr id_registryHasActiveSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_;
		public unsafe void RegistryHasActiveSessionsChanged (global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry p0)
		{
			if (id_registryHasActiveSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_ == IntPtr.Zero)
				id_registryHasActiveSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_ = JNIEnv.GetMethodID (class_ref, "registryHasActiveSessionsChanged", "(Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A plain virtual JNI call, so the Java object's own implementation of the method
			// runs.
			JNIEnv.CallVoidMethod (Handle, id_registryHasActiveSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_, __args);
		}

		static Delegate cb_registryHasSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that the runtime binds as the native registryHasSessionsChanged.
		/// </summary>
		static Delegate GetRegistryHasSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_Handler ()
		{
			if (cb_registryHasSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_ == null)
				cb_registryHasSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegistryHasSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_);
			return cb_registryHasSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_;
		}

		static void n_RegistryHasSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Registration.IAvidAdSessionRegistryListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Registration.IAvidAdSessionRegistryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry p0 = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegistryHasSessionsChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for registryHasSessionsChanged, resolved lazily against this object's
		/// class.
		/// </summary>
		IntPtr id_registryHasSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_;
		public unsafe void RegistryHasSessionsChanged (global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry p0)
		{
			if (id_registryHasSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_ == IntPtr.Zero)
				id_registryHasSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_ = JNIEnv.GetMethodID (class_ref, "registryHasSessionsChanged", "(Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_registryHasSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_, __args);
		}
	}

	/// <summary>
	/// A Java peer class that turns Java listener callbacks into .NET events.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistryListenerImplementor")]
	internal sealed class IAvidAdSessionRegistryListenerImplementor : global::Java.Lang.Object, IAvidAdSessionRegistryListener {
		/// <summary>
		/// Passed as the sender argument to every event handler this listener raises.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor, and only after that stores
		/// sender.
		/// </summary>
		public IAvidAdSessionRegistryListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistryListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<RegistryHasActiveSessionsChangedEventArgs> RegistryHasActiveSessionsChangedHandler;
		public void RegistryHasActiveSessionsChanged (global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry p0)
		{
			// The handler is copied to a local first, so a handler removed between the null check
			// and the call cannot cause a null invocation. With no handler set, the callback does
			// nothing.
			var __h = this.RegistryHasActiveSessionsChangedHandler;
			if (__h != null)
				__h (this.sender, new RegistryHasActiveSessionsChangedEventArgs (p0));
		}

		/// <summary>
		/// True only when neither event field has a handler attached.
		/// </summary>
		internal static bool __IsEmpty (IAvidAdSessionRegistryListenerImplementor value)
		{
			return value.RegistryHasActiveSessionsChangedHandler == null && value.RegistryHasSessionsChangedHandler == null;
		}

		public EventHandler<RegistryHasSessionsChangedEventArgs> RegistryHasSessionsChangedHandler;
		public void RegistryHasSessionsChanged (global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry p0)
		{
			// Same copy-then-check pattern; the registry is wrapped in
			// RegistryHasSessionsChangedEventArgs before the handler is called.
			var __h = this.RegistryHasSessionsChangedHandler;
			if (__h != null)
				__h (this.sender, new RegistryHasSessionsChangedEventArgs (p0));
		}
	}
}
