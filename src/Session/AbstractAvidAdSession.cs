/*
 * Exposes two abstract Java session classes to .NET through JNI, so managed code can call them and
 * also subclass them. Each wrapped member looks up its Java method ID once, keeps it in a static
 * field, and calls through JNIEnv. A plain wrapper gets a virtual Java call; a managed subclass
 * gets a nonvirtual call to the Java implementation. The n_ methods and their Get…Handler
 * factories carry calls the other way, from Java into managed overrides. The Invoker classes give
 * the runtime concrete types for wrapping Java instances of the abstract classes, and the
 * managed-session class adds JavaScript injection on top of the base session calls.
 */
namespace Com.Bravenix.Avid.Library.Dalmenex.Session
{
	using System;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='AbstractAvidAdSession']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/AbstractAvidAdSession", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends android.view.View"})]
	public abstract class AbstractAvidAdSession : global::Java.Lang.Object {
		// Holds the Java class reference for this type, shared by every instance; FindClass
		// receives it by ref and fills it on first use.
		internal static IntPtr java_class_handle;
		// Each read goes through FindClass, which returns the handle already stored in
		// java_class_handle once it has been filled.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/AbstractAvidAdSession", ref java_class_handle);
			}
		}

		// The Java class that receives nonvirtual calls when the object's managed type is a
		// subclass rather than this wrapper itself.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Each wrapped member compares GetType() with this value; an exact match means the object
		// is a plain wrapper with no managed overrides, so virtual Java dispatch is used.
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractAvidAdSession); }
		}

		// Used when wrapping an existing Java object; transfer decides whether this wrapper takes
		// ownership of javaReference or leaves it with the caller.
		protected AbstractAvidAdSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Method ID of the Java no-argument constructor, looked up once and reused.
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='AbstractAvidAdSession']/constructor[@name='AbstractAvidAdSession' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AbstractAvidAdSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this object, so no second
			// Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the Java type
				// registered for GetType(), so calls from Java to overridden methods reach the
				// managed overrides.
				if (GetType () != typeof (AbstractAvidAdSession)) {
					// The handle is set between the start and finish steps, so this wrapper is
					// bound to the Java object before the Java constructor finishes.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

#pragma warning disable 0169
		// Holds the Java-to-managed delegate in a static field, so it is created only once and
		// stays reachable while native code may call it.
		static Delegate cb_getAvidAdSessionId;
#pragma warning restore 0169
		// Named in the Register attribute of the getter; the runtime calls it to obtain the
		// delegate when Java methods of a managed subclass are bound to managed code.
		static Delegate GetGetAvidAdSessionIdHandler ()
		{
			if (cb_getAvidAdSessionId == null)
				cb_getAvidAdSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvidAdSessionId);
			return cb_getAvidAdSessionId;
		}

		// Entry point from Java: finds the managed peer without taking ownership of the handle,
		// reads the virtual property so an override is used, and returns the result as a new Java
		// string reference.
		static IntPtr n_GetAvidAdSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AvidAdSessionId);
		}

		// Method ID of getAvidAdSessionId on this class, filled on first access.
		static IntPtr id_getAvidAdSessionId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='AbstractAvidAdSession']/method[@name='getAvidAdSessionId' and count(parameter)=0]"
		public virtual unsafe string AvidAdSessionId {
			[Register ("getAvidAdSessionId", "()Ljava/lang/String;", "GetGetAvidAdSessionIdHandler")]
			get {
				if (id_getAvidAdSessionId == IntPtr.Zero)
					id_getAvidAdSessionId = JNIEnv.GetMethodID (class_ref, "getAvidAdSessionId", "()Ljava/lang/String;");
				try {

					// A managed subclass that overrides this property and calls base must reach
					// the Java implementation directly; a virtual call would be routed back into
					// the override and recurse. The nonvirtual branch therefore looks up the
					// method on ThresholdClass. In both branches TransferLocalRef lets the
					// returned local reference be released once the string is read.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAvidAdSessionId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvidAdSessionId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		// Cached delegate for Java calls into the listener getter of a managed subclass.
		static Delegate cb_getAvidDeferredAdSessionListener;
#pragma warning restore 0169
		static Delegate GetGetAvidDeferredAdSessionListenerHandler ()
		{
			if (cb_getAvidDeferredAdSessionListener == null)
				cb_getAvidDeferredAdSessionListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvidDeferredAdSessionListener);
			return cb_getAvidDeferredAdSessionListener;
		}

		static IntPtr n_GetAvidDeferredAdSessionListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden property and hands Java a local reference to the
			// listener's Java object.
			return JNIEnv.ToLocalJniHandle (__this.AvidDeferredAdSessionListener);
		}

		// Method ID of getAvidDeferredAdSessionListener, looked up on first access.
		static IntPtr id_getAvidDeferredAdSessionListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='AbstractAvidAdSession']/method[@name='getAvidDeferredAdSessionListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Deferred.IAvidDeferredAdSessionListener AvidDeferredAdSessionListener {
			[Register ("getAvidDeferredAdSessionListener", "()Lcom/bravenix/avid/library/dalmenex/deferred/AvidDeferredAdSessionListener;", "GetGetAvidDeferredAdSessionListenerHandler")]
			get {
				if (id_getAvidDeferredAdSessionListener == IntPtr.Zero)
					id_getAvidDeferredAdSessionListener = JNIEnv.GetMethodID (class_ref, "getAvidDeferredAdSessionListener", "()Lcom/bravenix/avid/library/dalmenex/deferred/AvidDeferredAdSessionListener;");
				try {

					// GetObject wraps the returned Java listener in a managed interface wrapper,
					// or reuses an existing one, and takes over the local reference from the call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Deferred.IAvidDeferredAdSessionListener> (JNIEnv.CallObjectMethod  (Handle, id_getAvidDeferredAdSessionListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Deferred.IAvidDeferredAdSessionListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvidDeferredAdSessionListener", "()Lcom/bravenix/avid/library/dalmenex/deferred/AvidDeferredAdSessionListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		// Cached delegate for Java calls to endSession on a managed subclass.
		static Delegate cb_endSession;
#pragma warning restore 0169
		static Delegate GetEndSessionHandler ()
		{
			if (cb_endSession == null)
				cb_endSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndSession);
			return cb_endSession;
		}

		static void n_EndSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of EndSession runs.
			__this.EndSession ();
		}

		// Method ID of endSession, filled on first call.
		static IntPtr id_endSession;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='AbstractAvidAdSession']/method[@name='endSession' and count(parameter)=0]"
		[Register ("endSession", "()V", "GetEndSessionHandler")]
		public virtual unsafe void EndSession ()
		{
			if (id_endSession == IntPtr.Zero)
				id_endSession = JNIEnv.GetMethodID (class_ref, "endSession", "()V");
			try {
				// Same dispatch rule as the other members: virtual for a plain wrapper, nonvirtual
				// on ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_endSession);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endSession", "()V"));
			} finally {
			}
		}
		
#pragma warning disable 0169
		// Cached delegate for Java calls to registerAdView on a managed subclass.
		static Delegate cb_registerAdView_Landroid_view_View_Landroid_app_Activity_;
#pragma warning restore 0169
		static Delegate GetRegisterAdView_Landroid_view_View_Landroid_app_Activity_Handler ()
		{
			if (cb_registerAdView_Landroid_view_View_Landroid_app_Activity_ == null)
				cb_registerAdView_Landroid_view_View_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterAdView_Landroid_view_View_Landroid_app_Activity_);
			return cb_registerAdView_Landroid_view_View_Landroid_app_Activity_;
		}

		// Converts the three JNI handles into managed objects without taking ownership, then calls
		// the virtual RegisterAdView.
		static void n_RegisterAdView_Landroid_view_View_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adView, IntPtr native_activity)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java parameter type is the type variable T bounded by View, so it is bound here
			// as Java.Lang.Object; the JNI signature uses the bound, android.view.View.
			global::Java.Lang.Object adView = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_adView, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.RegisterAdView (adView, activity);
		}

		// Method ID for registerAdView with the (View, Activity) signature.
		static IntPtr id_registerAdView_Landroid_view_View_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='AbstractAvidAdSession']/method[@name='registerAdView' and count(parameter)=2 and parameter[1][@type='T' and @name='adView'] and parameter[2][@type='android.app.Activity' and @name='activity']]"
		[Register ("registerAdView", "(Landroid/view/View;Landroid/app/Activity;)V", "GetRegisterAdView_Landroid_view_View_Landroid_app_Activity_Handler")]
		public virtual unsafe void RegisterAdView (global::Java.Lang.Object adView, global::Android.App.Activity activity)
		{
			if (id_registerAdView_Landroid_view_View_Landroid_app_Activity_ == IntPtr.Zero)
				id_registerAdView_Landroid_view_View_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "registerAdView", "(Landroid/view/View;Landroid/app/Activity;)V");
			// A fresh local reference is made for adView; the finally block deletes it, including
			// when the Java call throws.
			IntPtr native_adView = JNIEnv.ToLocalJniHandle (adView);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_adView);
				// The activity is passed through its existing handle, so no extra local reference
				// is made for it and none needs deleting.
				__args [1] = new JValue (activity);
				// Virtual call for a plain wrapper; for a managed subclass, a nonvirtual call to
				// the Java registerAdView so a base call from an override does not loop back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerAdView_Landroid_view_View_Landroid_app_Activity_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerAdView", "(Landroid/view/View;Landroid/app/Activity;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adView);
			}
		}
		
#pragma warning disable 0169
		// Cached delegate for Java calls to registerFriendlyObstruction on a managed subclass.
		static Delegate cb_registerFriendlyObstruction_Landroid_view_View_;
#pragma warning restore 0169
		static Delegate GetRegisterFriendlyObstruction_Landroid_view_View_Handler ()
		{
			if (cb_registerFriendlyObstruction_Landroid_view_View_ == null)
				cb_registerFriendlyObstruction_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterFriendlyObstruction_Landroid_view_View_);
			return cb_registerFriendlyObstruction_Landroid_view_View_;
		}

		static void n_RegisterFriendlyObstruction_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_friendlyObstruction)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter has the concrete type View here, unlike the ad view, so it is wrapped
			// as Android.Views.View.
			global::Android.Views.View friendlyObstruction = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_friendlyObstruction, JniHandleOwnership.DoNotTransfer);
			__this.RegisterFriendlyObstruction (friendlyObstruction);
		}

		// Method ID for registerFriendlyObstruction, looked up once.
		static IntPtr id_registerFriendlyObstruction_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='AbstractAvidAdSession']/method[@name='registerFriendlyObstruction' and count(parameter)=1 and parameter[1][@type='android.view.View' and @name='friendlyObstruction']]"
		[Register ("registerFriendlyObstruction", "(Landroid/view/View;)V", "GetRegisterFriendlyObstruction_Landroid_view_View_Handler")]
		public virtual unsafe void RegisterFriendlyObstruction (global::Android.Views.View friendlyObstruction)
		{
			if (id_registerFriendlyObstruction_Landroid_view_View_ == IntPtr.Zero)
				id_registerFriendlyObstruction_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "registerFriendlyObstruction", "(Landroid/view/View;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The view goes in through its own handle, so unlike RegisterAdView there is no
				// local reference to release afterwards.
				__args [0] = new JValue (friendlyObstruction);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerFriendlyObstruction_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerFriendlyObstruction", "(Landroid/view/View;)V"), __args);
			} finally {
			}
		}
		
#pragma warning disable 0169
		// Cached delegate for Java calls to unregisterAdView on a managed subclass.
		static Delegate cb_unregisterAdView_Landroid_view_View_;
#pragma warning restore 0169
		static Delegate GetUnregisterAdView_Landroid_view_View_Handler ()
		{
			if (cb_unregisterAdView_Landroid_view_View_ == null)
				cb_unregisterAdView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterAdView_Landroid_view_View_);
			return cb_unregisterAdView_Landroid_view_View_;
		}

		static void n_UnregisterAdView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adView)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in registration, the ad view is typed as Java.Lang.Object because the Java
			// parameter is the type variable T.
			global::Java.Lang.Object adView = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_adView, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterAdView (adView);
		}

		// Method ID for unregisterAdView, filled on first call.
		static IntPtr id_unregisterAdView_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='AbstractAvidAdSession']/method[@name='unregisterAdView' and count(parameter)=1 and parameter[1][@type='T' and @name='adView']]"
		[Register ("unregisterAdView", "(Landroid/view/View;)V", "GetUnregisterAdView_Landroid_view_View_Handler")]
		public virtual unsafe void UnregisterAdView (global::Java.Lang.Object adView)
		{
			if (id_unregisterAdView_Landroid_view_View_ == IntPtr.Zero)
				id_unregisterAdView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "unregisterAdView", "(Landroid/view/View;)V");
			// Local reference for adView, matched by the DeleteLocalRef in the finally block.
			IntPtr native_adView = JNIEnv.ToLocalJniHandle (adView);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_adView);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unregisterAdView_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterAdView", "(Landroid/view/View;)V"), __args);
			} finally {
				// Releases the reference made above, so repeated calls do not build up local
				// references.
				JNIEnv.DeleteLocalRef (native_adView);
			}
		}
		
	}

	/// <summary>
	/// Concrete subclass the runtime can create when a Java object of the abstract class must be
	/// wrapped; it shares the Java registration, and DoNotGenerateAcw stops a new Java class being
	/// emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/AbstractAvidAdSession", DoNotGenerateAcw=true)]
	internal class AbstractAvidAdSessionInvoker : AbstractAvidAdSession {

		/// <summary>
		/// Wraps an existing Java handle; ownership follows transfer as in the base constructor.
		/// </summary>
		public AbstractAvidAdSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Returning the invoker's own type makes GetType() == ThresholdType true for invoker
		/// instances, so calls use virtual Java dispatch and reach whichever Java subclass the
		/// object really is.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractAvidAdSessionInvoker); }
		}
	}
}
namespace Com.Bravenix.Avid.Library.Dalmenex.Session
{
	using System;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='AbstractAvidManagedAdSession']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/AbstractAvidManagedAdSession", DoNotGenerateAcw=true)]
	public abstract class AbstractAvidManagedAdSession : global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession {
		/// <summary>
		/// The new modifier hides the base fields, so this class keeps its own Java class
		/// reference; inherited members still use the base class reference, which remains valid for
		/// subclass instances.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the managed-session Java class; used for this class's own method IDs and as its
		/// ThresholdClass.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/AbstractAvidManagedAdSession", ref java_class_handle);
			}
		}

		/// <summary>
		/// Nonvirtual calls from managed subclasses of this type go to the managed-session Java
		/// class, including inherited members such as EndSession.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed subclasses of this type take the nonvirtual branch; instances of the invoker
		/// below use virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractAvidManagedAdSession); }
		}

		/// <summary>
		/// Constructor for wrapping an existing Java reference; ownership is decided by transfer.
		/// </summary>
		protected AbstractAvidManagedAdSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for this Java class, separate from the base class's id_ctor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='AbstractAvidManagedAdSession']/constructor[@name='AbstractAvidManagedAdSession' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AbstractAvidManagedAdSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound, as in the base constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is built from that subclass's registered
				// Java type, so Java calls reach its overrides.
				if (GetType () != typeof (AbstractAvidManagedAdSession)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The handle is bound before FinishCreateInstance runs the Java constructor,
				// matching the base constructor's order.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to injectJavaScriptResource on a managed subclass.
		/// </summary>
		static Delegate cb_injectJavaScriptResource_Ljava_lang_String_;
#pragma warning restore 0169
		/// <summary>
		/// Named in the Register attribute on InjectJavaScriptResource; creates the delegate only
		/// on the first request.
		/// </summary>
		static Delegate GetInjectJavaScriptResource_Ljava_lang_String_Handler ()
		{
			if (cb_injectJavaScriptResource_Ljava_lang_String_ == null)
				cb_injectJavaScriptResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InjectJavaScriptResource_Ljava_lang_String_);
			return cb_injectJavaScriptResource_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer, copies the Java string and calls the
		/// virtual method.
		/// </summary>
		static void n_InjectJavaScriptResource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_javaScriptResource)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidManagedAdSession __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidManagedAdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the string while the Java caller keeps ownership of its
			// reference.
			string javaScriptResource = JNIEnv.GetString (native_javaScriptResource, JniHandleOwnership.DoNotTransfer);
			__this.InjectJavaScriptResource (javaScriptResource);
		}

		/// <summary>
		/// Method ID for injectJavaScriptResource, looked up once.
		/// </summary>
		static IntPtr id_injectJavaScriptResource_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='AbstractAvidManagedAdSession']/method[@name='injectJavaScriptResource' and count(parameter)=1 and parameter[1][@type='java.lang.String' and @name='javaScriptResource']]"
		[Register ("injectJavaScriptResource", "(Ljava/lang/String;)V", "GetInjectJavaScriptResource_Ljava_lang_String_Handler")]
		public virtual unsafe void InjectJavaScriptResource (string javaScriptResource)
		{
			if (id_injectJavaScriptResource_Ljava_lang_String_ == IntPtr.Zero)
				id_injectJavaScriptResource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "injectJavaScriptResource", "(Ljava/lang/String;)V");
			// Creates a Java string from the managed one as a local reference; the finally block
			// deletes it after the call.
			IntPtr native_javaScriptResource = JNIEnv.NewString (javaScriptResource);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_javaScriptResource);
				// Virtual dispatch for a plain wrapper, nonvirtual to the Java implementation for
				// a managed subclass, as in the base class members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_injectJavaScriptResource_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "injectJavaScriptResource", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Released on every path, so the string reference does not outlive the call.
				JNIEnv.DeleteLocalRef (native_javaScriptResource);
			}
		}
		
	}

	/// <summary>
	/// Concrete wrapper the runtime can create for Java objects of the abstract managed-session
	/// class.
	/// </summary>
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/AbstractAvidManagedAdSession", DoNotGenerateAcw=true)]
	internal class AbstractAvidManagedAdSessionInvoker : AbstractAvidManagedAdSession {

		public AbstractAvidManagedAdSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Equal to GetType() for invoker instances, so their calls use virtual Java dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractAvidManagedAdSessionInvoker); }
		}
	}
}
