/*
 * Connects the Java listener interface InternalAvidAdSessionListener with .NET in both directions
 * through JNI. IInternalAvidAdSessionListenerInvoker wraps a Java object that implements the
 * interface, so that .NET calls to SessionDidEnd, SessionHasBecomeActive and
 * SessionHasResignedActive go to Java. It looks up each Java method ID on first use and keeps the
 * class reference until Dispose. The static n_ callbacks work the other way: each turns a raw JNI
 * call into a call on the .NET peer. IInternalAvidAdSessionListenerImplementor is a
 * Java-registered .NET object that turns each callback into an EventHandler call carrying the
 * stored sender and a matching event-args object.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/interface[@name='InternalAvidAdSessionListener']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionListener", DoNotGenerateAcw=true)]
	internal class IInternalAvidAdSessionListenerInvoker : global::Java.Lang.Object, IInternalAvidAdSessionListener {

		/// <summary>
		/// JNI reference to the interface class, looked up once when the type is initialized.
		/// Validate uses it to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionListener");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not to the
		/// interface. Method IDs are looked up against it. This instance owns it, and Dispose
		/// releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Overrides the base Java.Lang.Object members that report the Java class and .NET type of
		/// this wrapper. The class reported here is the one held in class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInternalAvidAdSessionListenerInvoker); }
		}

		/// <summary>
		/// Passes the request to Java.Lang.Object.GetObject. The transfer argument says whether
		/// ownership of the handle moves to the returned wrapper.
		/// </summary>
		public static IInternalAvidAdSessionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInternalAvidAdSessionListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as an argument to the base constructor, so it is evaluated before the base
		/// constructor takes the handle. A handle whose object does not implement the interface
		/// throws InvalidCastException naming its actual class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bravenix.avid.library.dalmenex.session.internal.InternalAvidAdSessionListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once. Resetting it to zero makes a repeated
		/// Dispose skip the delete. The base then disposes the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time this body runs, the base has stored Handle. The class reference comes back
		/// as a local reference, which is only valid within the current JNI frame, so it is
		/// promoted to a global reference. The local reference is then freed so it does not fill
		/// the local reference table.
		/// </summary>
		public IInternalAvidAdSessionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-.NET sessionDidEnd callback. It stays null until first
		/// requested.
		/// </summary>
		static Delegate? cb_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call by wrapping n_SessionDidEnd with
		/// JNINativeWrapper.CreateDelegate. Later calls return the same cached instance.
		/// </summary>
		static Delegate GetSessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler ()
		{
			if (cb_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == null)
				cb_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_);
			return cb_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		}

		/// <summary>
		/// Receives the JNI environment, the Java receiver and the session argument. Both
		/// references remain owned by the Java caller, hence DoNotTransfer. The ! only silences the
		/// nullable warning and checks nothing, so a null session is forwarded as null.
		/// </summary>
		static void n_SessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.IInternalAvidAdSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.IInternalAvidAdSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession? p0 = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SessionDidEnd (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java method ID for sessionDidEnd. Zero means it has not been looked up yet. It is cached
		/// per wrapper instance because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		/// <summary>
		/// Resolves the method ID on first use using the JNI signature: one InternalAvidAdSession
		/// parameter, void return. It then passes p0 as a single stack-allocated JValue and calls
		/// the method on the wrapped Java object.
		/// </summary>
		public unsafe void SessionDidEnd (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession p0)
		{
			if (id_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == IntPtr.Zero)
				id_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNIEnv.GetMethodID (class_ref, "sessionDidEnd", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_, __args);
		}

		/// <summary>
		/// Cached delegate for the sessionHasBecomeActive callback, following the same lazy pattern
		/// as the sessionDidEnd one.
		/// </summary>
		static Delegate? cb_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
#pragma warning disable 0169
		static Delegate GetSessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler ()
		{
			if (cb_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == null)
				cb_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_);
			return cb_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		}

		/// <summary>
		/// Resolves the .NET peer and the session wrapper without taking ownership, then forwards.
		/// As with the other callbacks, a null session passes through unchecked.
		/// </summary>
		static void n_SessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.IInternalAvidAdSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.IInternalAvidAdSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession? p0 = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SessionHasBecomeActive (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method ID for sessionHasBecomeActive. Zero means it has not been
		/// resolved yet.
		/// </summary>
		IntPtr id_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		/// <summary>
		/// Same call sequence as SessionDidEnd, with a different Java method name.
		/// </summary>
		public unsafe void SessionHasBecomeActive (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession p0)
		{
			if (id_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == IntPtr.Zero)
				id_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNIEnv.GetMethodID (class_ref, "sessionHasBecomeActive", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_, __args);
		}

		/// <summary>
		/// Cached delegate for the sessionHasResignedActive callback. It is created on the first
		/// request.
		/// </summary>
		static Delegate? cb_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
#pragma warning disable 0169
		static Delegate GetSessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler ()
		{
			if (cb_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == null)
				cb_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_);
			return cb_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		}

		/// <summary>
		/// Forwards the Java sessionHasResignedActive call to the .NET peer. Neither reference is
		/// owned here.
		/// </summary>
		static void n_SessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.IInternalAvidAdSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.IInternalAvidAdSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession? p0 = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SessionHasResignedActive (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method ID for sessionHasResignedActive. Zero means it has not been
		/// looked up yet.
		/// </summary>
		IntPtr id_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		/// <summary>
		/// Same call sequence as the other two outgoing methods: lazy ID lookup, one JValue
		/// argument, then a void call on Handle.
		/// </summary>
		public unsafe void SessionHasResignedActive (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession p0)
		{
			if (id_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == IntPtr.Zero)
				id_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNIEnv.GetMethodID (class_ref, "sessionHasResignedActive", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_, __args);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/interface[@name='InternalAvidAdSessionListener']"
	[global::Android.Runtime.Register ("mono/com/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionListenerImplementor")]
	internal sealed class IInternalAvidAdSessionListenerImplementor : global::Java.Lang.Object, IInternalAvidAdSessionListener {

		/// <summary>
		/// Object passed as the sender argument to every handler this implementor raises.
		/// </summary>
		object sender;

		/// <summary>
		/// Creation happens in two steps. StartCreateInstance returns a local reference that the
		/// base takes over through TransferLocalRef. FinishCreateInstance then completes
		/// construction with the no-argument ()V constructor once Handle is set.
		/// </summary>
		public IInternalAvidAdSessionListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
		/// <summary>
		/// A public field rather than an event, so owners can combine or remove handlers directly.
		/// Null means nobody is listening for this callback.
		/// </summary>
		public global::System.EventHandler<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionDidEndEventArgs> SessionDidEndHandler;
		/// <summary>
		/// Reads the field into a local before the null check, so the call uses the same value that
		/// was checked. The session is wrapped in SessionDidEndEventArgs, and the stored sender
		/// goes first.
		/// </summary>
		public void SessionDidEnd (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession p0)
		{
			global::System.EventHandler<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionDidEndEventArgs>? handler = this.SessionDidEndHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionDidEndEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionHasBecomeActiveEventArgs> SessionHasBecomeActiveHandler;
		/// <summary>
		/// Same copy-then-check pattern as SessionDidEnd. It raises SessionHasBecomeActiveEventArgs
		/// built from p0.
		/// </summary>
		public void SessionHasBecomeActive (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession p0)
		{
			global::System.EventHandler<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionHasBecomeActiveEventArgs>? handler = this.SessionHasBecomeActiveHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionHasBecomeActiveEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionHasResignedActiveEventArgs> SessionHasResignedActiveHandler;
		/// <summary>
		/// Same copy-then-check pattern, raising SessionHasResignedActiveEventArgs. If the field is
		/// null, the callback does nothing.
		/// </summary>
		public void SessionHasResignedActive (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession p0)
		{
			global::System.EventHandler<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionHasResignedActiveEventArgs>? handler = this.SessionHasResignedActiveHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionHasResignedActiveEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all three handler fields are null. A single remaining handler on
		/// any of them makes the result false.
		/// </summary>
		internal static bool __IsEmpty (IInternalAvidAdSessionListenerImplementor value)
		{
			return value.SessionDidEndHandler == null && value.SessionHasBecomeActiveHandler == null && value.SessionHasResignedActiveHandler == null;
		}
	}
}
