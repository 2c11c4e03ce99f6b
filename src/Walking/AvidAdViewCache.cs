/*
 * Binds a Java class to .NET through JNI, so managed code can construct it with a session registry
 * and call its members on the wrapped Java object. Each managed member looks up its Java method ID
 * once, keeps it in a static field, calls the method on Handle, and converts the result (HashSet,
 * ArrayList of strings, String, ViewType) into a managed object. The reverse direction runs
 * through the static n_ methods and their Get...Handler delegate factories, which the Register
 * attributes tie to Java names and signatures, so Java can reach overrides in managed subclasses.
 * The constructor has to bind Handle before any member is used.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;


namespace Com.Bravenix.Avid.Library.Dalmenex.Walking {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='AvidAdViewCache']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/walking/AvidAdViewCache", DoNotGenerateAcw=true)]
	public class AvidAdViewCache : global::Java.Lang.Object {

		/// <summary>
		/// Global reference to the Java class, shared by every instance. It stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass fill it on the first lookup and reuse
				// the stored value on later reads.
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/walking/AvidAdViewCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// The call paths below compare GetType() with ThresholdType, which is this exact class, to
		/// choose between a virtual and a nonvirtual Java call. A call on a subclass is then made
		/// against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AvidAdViewCache); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// states whether the wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected AvidAdViewCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID. It is used and filled only when the exact type is constructed,
		/// never for a subclass.
		/// </summary>
		static IntPtr id_ctor_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='AvidAdViewCache']/constructor[@name='AvidAdViewCache' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.registration.AvidAdSessionRegistry']]"
		[Register (".ctor", "(Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;)V", "")]
		public unsafe AvidAdViewCache (global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry adSessionRegistry) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this wrapper. Returning here
			// keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The single constructor argument lives on the stack and is only valid for this
				// call frame, which covers both the start and finish calls.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (adSessionRegistry);
				// For a managed subclass, the instance is created by managed type, so the Java
				// class generated for that subclass is the one built. The constructor is resolved
				// by signature on each call instead of being cached.
				if (GetType () != typeof (AvidAdViewCache)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// Creation is split so that Handle is set before the Java constructor runs.
					// Any callback that constructor makes into managed code can then find this
					// wrapper.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;)V", __args);
					return;
				}

				// Lazy lookup of the constructor ID, done on the first construction of the exact
				// type.
				if (id_ctor_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_ == IntPtr.Zero)
					id_ctor_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;)V");
				// TransferLocalRef makes the wrapper the owner of the local reference that
				// creation returns.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor, with the registry argument, on the object that was
				// just allocated.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getHiddenSessionIds. It is built once and then
		/// reused.
		/// </summary>
		static Delegate cb_getHiddenSessionIds;
		static IntPtr id_getHiddenSessionIds;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter. It is requested when Java methods are
		/// bound to a managed subclass that overrides the property.
		/// </summary>
		static Delegate GetGetHiddenSessionIdsHandler ()
		{
			if (cb_getHiddenSessionIds == null)
				cb_getHiddenSessionIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHiddenSessionIds);
			return cb_getHiddenSessionIds;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed wrapper without taking over the borrowed
		/// reference, then reads the property, which may be a managed override.
		/// </summary>
		static IntPtr n_GetHiddenSessionIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference to the set.
			return JNIEnv.ToLocalJniHandle (__this.HiddenSessionIds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='AvidAdViewCache']/method[@name='getHiddenSessionIds' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.HashSet HiddenSessionIds {
			[Register ("getHiddenSessionIds", "()Ljava/util/HashSet;", "GetGetHiddenSessionIdsHandler")]
			get {
				// Lazy lookup of the Java method ID, shared by all instances of the exact type.
				if (id_getHiddenSessionIds == IntPtr.Zero)
					id_getHiddenSessionIds = JNIEnv.GetMethodID (class_ref, "getHiddenSessionIds", "()Ljava/util/HashSet;");
				try {

					// For the exact type, a virtual call lets Java dispatch normally. For a
					// subclass, the call is nonvirtual against ThresholdClass, so a managed
					// override that calls base reaches the Java implementation. A virtual call
					// there would return to the override: for example, an override calling
					// base.HiddenSessionIds would re-enter n_GetHiddenSessionIds and then the
					// override again, looping.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (JNIEnv.CallObjectMethod  (Handle, id_getHiddenSessionIds), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHiddenSessionIds", "()Ljava/util/HashSet;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Fields for the visible-id getter. They follow the same lazy cache-and-dispatch pattern
		/// as the hidden-id getter.
		/// </summary>
		static Delegate cb_getVisibleSessionIds;
		static IntPtr id_getVisibleSessionIds;
#pragma warning disable 0169
		static Delegate GetGetVisibleSessionIdsHandler ()
		{
			if (cb_getVisibleSessionIds == null)
				cb_getVisibleSessionIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisibleSessionIds);
			return cb_getVisibleSessionIds;
		}

		/// <summary>
		/// Java entry for getVisibleSessionIds. It resolves the wrapper from the borrowed reference
		/// and returns the managed property's set as a new local reference.
		/// </summary>
		static IntPtr n_GetVisibleSessionIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VisibleSessionIds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='AvidAdViewCache']/method[@name='getVisibleSessionIds' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.HashSet VisibleSessionIds {
			[Register ("getVisibleSessionIds", "()Ljava/util/HashSet;", "GetGetVisibleSessionIdsHandler")]
			get {
				if (id_getVisibleSessionIds == IntPtr.Zero)
					id_getVisibleSessionIds = JNIEnv.GetMethodID (class_ref, "getVisibleSessionIds", "()Ljava/util/HashSet;");
				try {

					// Same virtual or nonvirtual choice as HiddenSessionIds. The nonvirtual branch
					// looks up the method ID on every call instead of caching it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (JNIEnv.CallObjectMethod  (Handle, id_getVisibleSessionIds), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisibleSessionIds", "()Ljava/util/HashSet;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Fields for the Java cleanup() method, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate cb_cleanup;
		static IntPtr id_cleanup;
#pragma warning disable 0169
		static Delegate GetCleanupHandler ()
		{
			if (cb_cleanup == null)
				cb_cleanup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cleanup);
			return cb_cleanup;
		}

		/// <summary>
		/// Java entry for cleanup(). It forwards to the managed Cleanup, which may be overridden.
		/// </summary>
		static void n_Cleanup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cleanup ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='AvidAdViewCache']/method[@name='cleanup' and count(parameter)=0]"
		[Register ("cleanup", "()V", "GetCleanupHandler")]
		public virtual unsafe void Cleanup ()
		{
			if (id_cleanup == IntPtr.Zero)
				id_cleanup = JNIEnv.GetMethodID (class_ref, "cleanup", "()V");
			try {

				// The exact type calls cleanup() virtually. Subclasses call ThresholdClass's
				// implementation directly to avoid returning to their own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cleanup);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cleanup", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Fields for getFriendlySessionIds(View). Its Java return type is an ArrayList of strings.
		/// </summary>
		static Delegate cb_getFriendlySessionIds_Landroid_view_View_;
		static IntPtr id_getFriendlySessionIds_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetFriendlySessionIds_Landroid_view_View_Handler ()
		{
			if (cb_getFriendlySessionIds_Landroid_view_View_ == null)
				cb_getFriendlySessionIds_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFriendlySessionIds_Landroid_view_View_);
			return cb_getFriendlySessionIds_Landroid_view_View_;
		}

		/// <summary>
		/// Java entry. The View argument is wrapped without taking over its reference, and the
		/// managed list is converted back into a Java list handle for the caller.
		/// </summary>
		static IntPtr n_GetFriendlySessionIds_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.GetFriendlySessionIds (view));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='AvidAdViewCache']/method[@name='getFriendlySessionIds' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getFriendlySessionIds", "(Landroid/view/View;)Ljava/util/ArrayList;", "GetGetFriendlySessionIds_Landroid_view_View_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetFriendlySessionIds (global::Android.Views.View view)
		{
			// Lazy ID lookup. The signature must match the Java method exactly, including the
			// ArrayList return type, or no method is found.
			if (id_getFriendlySessionIds_Landroid_view_View_ == IntPtr.Zero)
				id_getFriendlySessionIds_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getFriendlySessionIds", "(Landroid/view/View;)Ljava/util/ArrayList;");
			try {
				// The view is packed as the only JNI argument for either call branch.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (view);

				// JavaList wraps the returned list and takes over the local reference. Callers get
				// an IList<string> view of the Java data.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getFriendlySessionIds_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFriendlySessionIds", "(Landroid/view/View;)Ljava/util/ArrayList;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Fields for getSessionId(View), which returns a Java String.
		/// </summary>
		static Delegate cb_getSessionId_Landroid_view_View_;
		static IntPtr id_getSessionId_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetSessionId_Landroid_view_View_Handler ()
		{
			if (cb_getSessionId_Landroid_view_View_ == null)
				cb_getSessionId_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSessionId_Landroid_view_View_);
			return cb_getSessionId_Landroid_view_View_;
		}

		/// <summary>
		/// Java entry. It calls the managed GetSessionId and turns the managed string into a new
		/// Java string reference.
		/// </summary>
		static IntPtr n_GetSessionId_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetSessionId (view));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='AvidAdViewCache']/method[@name='getSessionId' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getSessionId", "(Landroid/view/View;)Ljava/lang/String;", "GetGetSessionId_Landroid_view_View_Handler")]
		public virtual unsafe string GetSessionId (global::Android.Views.View view)
		{
			// Cached ID for getSessionId, looked up on the first call from the exact type.
			if (id_getSessionId_Landroid_view_View_ == IntPtr.Zero)
				id_getSessionId_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getSessionId", "(Landroid/view/View;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (view);

				// GetString copies the returned Java string into a managed string and takes over
				// the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSessionId_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionId", "(Landroid/view/View;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Fields for getViewType(View), whose result is a Java ViewType object.
		/// </summary>
		static Delegate cb_getViewType_Landroid_view_View_;
		static IntPtr id_getViewType_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetViewType_Landroid_view_View_Handler ()
		{
			if (cb_getViewType_Landroid_view_View_ == null)
				cb_getViewType_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetViewType_Landroid_view_View_);
			return cb_getViewType_Landroid_view_View_;
		}

		/// <summary>
		/// Java entry. It passes the view to the managed GetViewType and returns the ViewType
		/// wrapper's handle as a new local reference.
		/// </summary>
		static IntPtr n_GetViewType_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetViewType (view));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='AvidAdViewCache']/method[@name='getViewType' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getViewType", "(Landroid/view/View;)Lcom/bravenix/avid/library/dalmenex/walking/ViewType;", "GetGetViewType_Landroid_view_View_Handler")]
		public virtual unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType GetViewType (global::Android.Views.View view)
		{
			// The ID lookup uses the full ViewType class descriptor in the return part of the
			// signature.
			if (id_getViewType_Landroid_view_View_ == IntPtr.Zero)
				id_getViewType_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getViewType", "(Landroid/view/View;)Lcom/bravenix/avid/library/dalmenex/walking/ViewType;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (view);

				// GetObject returns a managed ViewType wrapper and takes over the local reference
				// returned by the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType> (JNIEnv.CallObjectMethod  (Handle, id_getViewType_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewType", "(Landroid/view/View;)Lcom/bravenix/avid/library/dalmenex/walking/ViewType;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Fields for onAdViewProcessed(), which has no arguments and no result.
		/// </summary>
		static Delegate cb_onAdViewProcessed;
		static IntPtr id_onAdViewProcessed;
#pragma warning disable 0169
		static Delegate GetOnAdViewProcessedHandler ()
		{
			if (cb_onAdViewProcessed == null)
				cb_onAdViewProcessed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdViewProcessed);
			return cb_onAdViewProcessed;
		}

		/// <summary>
		/// Java entry. It forwards to the managed OnAdViewProcessed, so a subclass override
		/// receives the Java call.
		/// </summary>
		static void n_OnAdViewProcessed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdViewProcessed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='AvidAdViewCache']/method[@name='onAdViewProcessed' and count(parameter)=0]"
		[Register ("onAdViewProcessed", "()V", "GetOnAdViewProcessedHandler")]
		public virtual unsafe void OnAdViewProcessed ()
		{
			if (id_onAdViewProcessed == IntPtr.Zero)
				id_onAdViewProcessed = JNIEnv.GetMethodID (class_ref, "onAdViewProcessed", "()V");
			try {

				// Same dispatch rule as the other members. The nonvirtual path keeps a subclass
				// override that calls base from recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAdViewProcessed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAdViewProcessed", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Fields for prepare(), which has no arguments and returns nothing.
		/// </summary>
		static Delegate cb_prepare;
		static IntPtr id_prepare;
#pragma warning disable 0169
		static Delegate GetPrepareHandler ()
		{
			if (cb_prepare == null)
				cb_prepare = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Prepare);
			return cb_prepare;
		}

		/// <summary>
		/// Java entry for prepare(). It resolves the wrapper from the borrowed reference and calls
		/// the managed Prepare.
		/// </summary>
		static void n_Prepare (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.AvidAdViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Prepare ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='AvidAdViewCache']/method[@name='prepare' and count(parameter)=0]"
		[Register ("prepare", "()V", "GetPrepareHandler")]
		public virtual unsafe void Prepare ()
		{
			// Lazy lookup of prepare's method ID. A subclass call bypasses this cache and resolves
			// the ID on ThresholdClass each time.
			if (id_prepare == IntPtr.Zero)
				id_prepare = JNIEnv.GetMethodID (class_ref, "prepare", "()V");
			try {

				// The exact type calls prepare() virtually on Handle. Subclasses call the bound
				// class's implementation nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_prepare);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepare", "()V"));
			} finally {
			}
		}

	}
}
