/*
 * Binds a Java class that holds a nested callback interface with one method. The invoker wraps a
 * Java callback object that has no managed type: its constructor validates the handle and keeps a
 * global reference to the object's class, and OnAvidAdSessionContextInvoked looks up the Java
 * method on that class and calls it. In the other direction, the handler getter gives the runtime
 * a delegate to n_OnAvidAdSessionContextInvoked, which forwards a Java call to the managed
 * implementation.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.jsbridge']/class[@name='AvidJavascriptInterface']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidJavascriptInterface", DoNotGenerateAcw=true)]
	public class AvidJavascriptInterface : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.jsbridge']/interface[@name='AvidJavascriptInterface.AvidJavascriptInterfaceCallback']"
		[Register ("com/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidJavascriptInterface$AvidJavascriptInterfaceCallback", "", "Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidJavascriptInterface/IAvidJavascriptInterfaceCallbackInvoker")]
		public interface IAvidJavascriptInterfaceCallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.jsbridge']/interface[@name='AvidJavascriptInterface.AvidJavascriptInterfaceCallback']/method[@name='onAvidAdSessionContextInvoked' and count(parameter)=0]"
			[Register ("onAvidAdSessionContextInvoked", "()V", "GetOnAvidAdSessionContextInvokedHandler:Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidJavascriptInterface/IAvidJavascriptInterfaceCallbackInvoker, GalvaVan.1.5-Android")]
			void OnAvidAdSessionContextInvoked ();

		}

		/// <summary>
		/// Wraps a Java object that implements the callback but has no managed type of its own.
		/// </summary>
		[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidJavascriptInterface$AvidJavascriptInterfaceCallback", DoNotGenerateAcw=true)]
		internal class IAvidJavascriptInterfaceCallbackInvoker : global::Java.Lang.Object, IAvidJavascriptInterfaceCallback {

			/// <summary>
			/// The interface class, found once in the static initializer and read only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidJavascriptInterface$AvidJavascriptInterfaceCallback");

			/// <summary>
			/// Returns the instance field below, which holds the object's own class, rather than
			/// the outer class's static class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAvidJavascriptInterfaceCallbackInvoker); }
			}

			/// <summary>
			/// new hides the outer class's static class_ref, so inside the invoker the name means
			/// this object's own class, filled in by the constructor.
			/// </summary>
			new IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for a handle; who owns the handle afterwards follows the
			/// transfer argument.
			/// </summary>
			public static global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidJavascriptInterface.IAvidJavascriptInterfaceCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidJavascriptInterface.IAvidJavascriptInterfaceCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle that does not implement the callback before the base
				// constructor takes ownership of it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.bravenix.avid.library.dalmenex.session.internal.jsbridge.AvidJavascriptInterface.AvidJavascriptInterfaceCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Stops a second Dispose from deleting the reference again, and zeroing it keeps
				// that guard valid.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAvidJavascriptInterfaceCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference from GetObjectClass is local to this call, so it is made
				// global before the local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onAvidAdSessionContextInvoked;
			#pragma warning disable 0169
			static Delegate GetOnAvidAdSessionContextInvokedHandler ()
			{
				// Held in a static field so the delegate is not collected while Java may still
				// call through it.
				if (cb_onAvidAdSessionContextInvoked == null)
					cb_onAvidAdSessionContextInvoked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAvidAdSessionContextInvoked);
				return cb_onAvidAdSessionContextInvoked;
			}

			/// <summary>
			/// Called from Java when the callback object is a managed implementation.
			/// </summary>
			static void n_OnAvidAdSessionContextInvoked (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the this reference belongs to the JNI call frame.
				global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidJavascriptInterface.IAvidJavascriptInterfaceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidJavascriptInterface.IAvidJavascriptInterfaceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnAvidAdSessionContextInvoked ();
			}
			#pragma warning restore 0169

			IntPtr id_onAvidAdSessionContextInvoked;
			public void OnAvidAdSessionContextInvoked ()
			{
				// The method id is looked up once per invoker on the wrapped object's class and
				// reused on later calls.
				if (id_onAvidAdSessionContextInvoked == IntPtr.Zero)
					id_onAvidAdSessionContextInvoked = JNIEnv.GetMethodID (class_ref, "onAvidAdSessionContextInvoked", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onAvidAdSessionContextInvoked);
			}

		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidJavascriptInterface", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base object uses this and ThresholdType to know which Java class this managed type
		/// binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AvidJavascriptInterface); }
		}

		/// <summary>
		/// The only constructor declared takes an existing Java reference and is protected, so
		/// managed code cannot create this Java object directly.
		/// </summary>
		protected AvidJavascriptInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
