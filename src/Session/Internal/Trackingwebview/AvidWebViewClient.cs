/*
 * Binds a Java WebViewClient subclass that holds one listener, which is notified through
 * webViewDidLoadData. Three managed types cover that listener. The interface declares the
 * callback. The invoker wraps a Java object implementing the interface and calls it over JNI. The
 * implementor is a Java-visible object that forwards the callback to a managed EventHandler. The
 * client's Listener property goes through getListener and setListener, so the managed class keeps
 * no listener state of its own. As elsewhere, static method IDs are filled in on first use, and
 * Java-to-managed calls enter through the n_ methods.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

	namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.trackingwebview']/class[@name='AvidWebViewClient']"
		[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient", DoNotGenerateAcw=true)]
		public class AvidWebViewClient : global::Android.Webkit.WebViewClient {

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.trackingwebview']/interface[@name='AvidWebViewClient.AvidWebViewClientListener']"
			[Register ("com/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient$AvidWebViewClientListener", "", "Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient/IAvidWebViewClientListenerInvoker")]
			public interface IAvidWebViewClientListener : IJavaObject {

				// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.trackingwebview']/interface[@name='AvidWebViewClient.AvidWebViewClientListener']/method[@name='webViewDidLoadData' and count(parameter)=0]"
				[Register ("webViewDidLoadData", "()V", "GetWebViewDidLoadDataHandler:Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient/IAvidWebViewClientListenerInvoker, GalvaVan.1.5-Android")]
				void WebViewDidLoadData ();

			}

			/// <summary>
			/// A Java-visible object registered under the mono/ package. Its webViewDidLoadData
			/// reaches the managed WebViewDidLoadData below, which raises Handler, so a plain
			/// EventHandler can act as the Java listener.
			/// </summary>
			[global::Android.Runtime.Register ("mono/com/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient_AvidWebViewClientListenerImplementor")]
			internal sealed class IAvidWebViewClientListenerImplementor : global::Java.Lang.Object, IAvidWebViewClientListener {
				/// <summary>
				/// The Java instance is created and finished through the no-argument constructor
				/// before sender is stored. sender is passed as the first argument to every Handler
				/// call.
				/// </summary>
				public IAvidWebViewClientListenerImplementor (object sender)
					: base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient_AvidWebViewClientListenerImplementor", "()V", System.Array.Empty<global::Android.Runtime.JValue> ()),
						JniHandleOwnership.TransferLocalRef)
				{
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", System.Array.Empty<global::Android.Runtime.JValue> ());
					this.sender = sender;
				}

				object sender;
				
				/// <summary>
				/// A public field, not an event. While it is null, callbacks are dropped.
				/// </summary>
				public EventHandler Handler;
				
				public void WebViewDidLoadData ()
				{
					// Copied to a local so that a change to Handler between the null check and the
					// call cannot lead to invoking null.
					var __h = Handler;
					if (__h != null)
						__h (sender, new EventArgs ());
				}
				
				// This method *must* be internal static as it is referenced by generated code. The name is mangled on the off chance that it
				// somehow conflicts with a user defined method name.
				internal static bool __IsEmpty (IAvidWebViewClientListenerImplementor value)
				{
					// Returns true once no handler remains, which is the state in which the
					// implementor has nothing to forward to.
					return value.Handler == null;
				}
			}

			/// <summary>
			/// Wraps a Java object that implements the listener interface when that object reaches
			/// managed code; calls on the wrapper go back to Java over JNI.
			/// </summary>
			[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient$AvidWebViewClientListener", DoNotGenerateAcw=true)]
			internal class IAvidWebViewClientListenerInvoker : global::Java.Lang.Object, IAvidWebViewClientListener {

				/// <summary>
				/// Static reference to the interface class. It is resolved when the type is
				/// initialised and is read only by Validate.
				/// </summary>
				static IntPtr java_class_ref = JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient$AvidWebViewClientListener");

				/// <summary>
				/// Unlike in the outer class, the threshold class here is the per-instance class of
				/// the wrapped object.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (IAvidWebViewClientListenerInvoker); }
				}

				/// <summary>
				/// Global reference to the wrapped object's actual class, hiding the outer static
				/// class_ref. It is set in the constructor and released in Dispose.
				/// </summary>
				new IntPtr class_ref;

				public static global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient.IAvidWebViewClientListener GetObject (IntPtr handle, JniHandleOwnership transfer)
				{
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient.IAvidWebViewClientListener> (handle, transfer);
				}

				/// <summary>
				/// Runs before the base constructor, so a handle that does not implement the
				/// interface is rejected with an InvalidCastException naming both types instead of
				/// being wrapped.
				/// </summary>
				static IntPtr Validate (IntPtr handle)
				{
					if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
						throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.bravenix.avid.library.dalmenex.session.internal.trackingwebview.AvidWebViewClient.AvidWebViewClientListener"));
					return handle;
				}

				protected override void Dispose (bool disposing)
				{
					// Zeroing the reference after deleting it means a second Dispose skips
					// DeleteGlobalRef rather than freeing the same reference twice.
					if (this.class_ref != IntPtr.Zero)
						JNIEnv.DeleteGlobalRef (this.class_ref);
					this.class_ref = IntPtr.Zero;
					base.Dispose (disposing);
				}

				public IAvidWebViewClientListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
				{
					// GetObjectClass returns a local reference. It is copied into a global one so
					// it outlives the current JNI frame, and then the local reference is deleted.
					IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
					this.class_ref = JNIEnv.NewGlobalRef (local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}

				static Delegate cb_webViewDidLoadData;
				#pragma warning disable 0169
				static Delegate GetWebViewDidLoadDataHandler ()
				{
					if (cb_webViewDidLoadData == null)
						cb_webViewDidLoadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WebViewDidLoadData);
					return cb_webViewDidLoadData;
				}

				/// <summary>
				/// Resolves the Java this to its managed listener and calls it; DoNotTransfer
				/// leaves the reference with the caller.
				/// </summary>
				static void n_WebViewDidLoadData (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient.IAvidWebViewClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient.IAvidWebViewClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					__this.WebViewDidLoadData ();
				}
				#pragma warning restore 0169

				/// <summary>
				/// An instance field, not a static one, because the ID is looked up on this
				/// object's own class, and that class can differ between wrapped objects.
				/// </summary>
				IntPtr id_webViewDidLoadData;
				public void WebViewDidLoadData ()
				{
					if (id_webViewDidLoadData == IntPtr.Zero)
						id_webViewDidLoadData = JNIEnv.GetMethodID (class_ref, "webViewDidLoadData", "()V");
					// Always a virtual call, because the invoker has no Java implementation of its
					// own to call non-virtually.
					JNIEnv.CallVoidMethod  (Handle, id_webViewDidLoadData);
				}

			}

			/// <summary>
			/// Cached class reference, filled in by class_ref on first access and shared by all
			/// instances.
			/// </summary>
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AvidWebViewClient); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java client that already exists, under the given
			/// ownership.
			/// </summary>
			protected AvidWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.trackingwebview']/class[@name='AvidWebViewClient']/constructor[@name='AvidWebViewClient' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public AvidWebViewClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means Java is constructing this object, so a second
				// instance must not be created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A subclass instance is created from the subclass's registered Java type with
					// the no-argument signature. The cached id_ctor is used only for the exact
					// type.
					if (GetType () != typeof (AvidWebViewClient)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", System.Array.Empty<global::Android.Runtime.JValue> ()),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", System.Array.Empty<global::Android.Runtime.JValue> ());
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, System.Array.Empty<global::Android.Runtime.JValue> ()),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, System.Array.Empty<global::Android.Runtime.JValue> ());
				} finally {
				}
			}

			static Delegate cb_getListener;
			#pragma warning disable 0169
			static Delegate GetGetListenerHandler ()
			{
				if (cb_getListener == null)
					cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
				return cb_getListener;
			}

			/// <summary>
			/// Hands Java a new local reference to the current listener, which the Java caller then
			/// owns.
			/// </summary>
			static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Listener);
			}
			#pragma warning restore 0169

			static Delegate cb_setListener_Lcom_bravenix_avid_library_dalmenex_session_internal_trackingwebview_AvidWebViewClient_AvidWebViewClientListener_;
			#pragma warning disable 0169
			static Delegate GetSetListener_Lcom_bravenix_avid_library_dalmenex_session_internal_trackingwebview_AvidWebViewClient_AvidWebViewClientListener_Handler ()
			{
				if (cb_setListener_Lcom_bravenix_avid_library_dalmenex_session_internal_trackingwebview_AvidWebViewClient_AvidWebViewClientListener_ == null)
					cb_setListener_Lcom_bravenix_avid_library_dalmenex_session_internal_trackingwebview_AvidWebViewClient_AvidWebViewClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_bravenix_avid_library_dalmenex_session_internal_trackingwebview_AvidWebViewClient_AvidWebViewClientListener_);
				return cb_setListener_Lcom_bravenix_avid_library_dalmenex_session_internal_trackingwebview_AvidWebViewClient_AvidWebViewClientListener_;
			}

			/// <summary>
			/// Called from Java when a managed subclass overrides setListener. The incoming
			/// listener is wrapped without taking ownership and passed to the managed setter.
			/// </summary>
			static void n_SetListener_Lcom_bravenix_avid_library_dalmenex_session_internal_trackingwebview_AvidWebViewClient_AvidWebViewClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
			{
				global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient.IAvidWebViewClientListener listener = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient.IAvidWebViewClientListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				__this.Listener = listener;
			}
			#pragma warning restore 0169

			/// <summary>
			/// The getter and setter IDs are cached separately; each stays zero until its accessor
			/// first runs.
			/// </summary>
			static IntPtr id_getListener;
			static IntPtr id_setListener_Lcom_bravenix_avid_library_dalmenex_session_internal_trackingwebview_AvidWebViewClient_AvidWebViewClientListener_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.trackingwebview']/class[@name='AvidWebViewClient']/method[@name='getListener' and count(parameter)=0]"
			public virtual unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient.IAvidWebViewClientListener Listener {
				[Register ("getListener", "()Lcom/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient$AvidWebViewClientListener;", "GetGetListenerHandler")]
				get {
					if (id_getListener == IntPtr.Zero)
						id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient$AvidWebViewClientListener;");
					try {

						// TransferLocalRef lets the returned wrapper take over and release the
						// local reference from the call, whichever dispatch branch produced it.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient.IAvidWebViewClientListener>(JNIEnv.CallObjectMethod (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.AvidWebViewClient.IAvidWebViewClientListener>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListener", "()Lcom/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient$AvidWebViewClientListener;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setListener", "(Lcom/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient$AvidWebViewClientListener;)V", "GetSetListener_Lcom_bravenix_avid_library_dalmenex_session_internal_trackingwebview_AvidWebViewClient_AvidWebViewClientListener_Handler")]
				set {
					if (id_setListener_Lcom_bravenix_avid_library_dalmenex_session_internal_trackingwebview_AvidWebViewClient_AvidWebViewClientListener_ == IntPtr.Zero)
						id_setListener_Lcom_bravenix_avid_library_dalmenex_session_internal_trackingwebview_AvidWebViewClient_AvidWebViewClientListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient$AvidWebViewClientListener;)V");
					try {
						JValue* __args = stackalloc JValue [1];
						// The listener is marshalled by its JNI handle in a one-slot argument
						// buffer.
						__args [0] = new JValue (value);

						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_bravenix_avid_library_dalmenex_session_internal_trackingwebview_AvidWebViewClient_AvidWebViewClientListener_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidWebViewClient$AvidWebViewClientListener;)V"), __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Creates an implementor with this client as sender, so a Handler attached to it
			/// receives the client as its sender argument.
			/// </summary>
			IAvidWebViewClientListenerImplementor __CreateIAvidWebViewClientListenerImplementor ()
			{
				return new IAvidWebViewClientListenerImplementor (this);
			}
		}
	}

#pragma warning restore 1591
