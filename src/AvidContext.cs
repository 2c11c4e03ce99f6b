/*
 * Wraps the Java class AvidContext so managed code can get its shared instance, call init with an
 * Android Context and read four string properties. Each property and Init can be overridden in a
 * managed subclass. Java calls then reach the override through a handler delegate and an n_
 * callback, while managed calls go to Java through a cached method ID. Calls on an exact
 * AvidContext use ordinary virtual JNI calls; calls on a subclass use a nonvirtual call to
 * AvidContext's own Java method. Class and method handles are cached in static fields on first
 * use.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex']/class[@name='AvidContext']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/AvidContext", DoNotGenerateAcw=true)]
	public partial class AvidContext : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference that JNIEnv.FindClass fills in on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/AvidContext", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AvidContext); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// JNI reference.
		/// </summary>
		protected AvidContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex']/class[@name='AvidContext']/constructor[@name='AvidContext' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AvidContext () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be present when Java created the object first, and then no new
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own Java class, so its constructor
				// chain runs instead of AvidContext's <init>.
				if (GetType () != typeof (AvidContext)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{}), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[]{});
			} finally {
			}
		}

		/// <summary>
		/// Delegate built once by the handler method below and handed to the runtime when Java's
		/// getAvidReleaseDate is bound to a managed override. The same pattern repeats for each
		/// virtual member.
		/// </summary>
		static Delegate cb_getAvidReleaseDate;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the name given as the third argument of the Register
		/// attribute on AvidReleaseDate, not called directly from this class.
		/// </summary>
		static Delegate GetGetAvidReleaseDateHandler ()
		{
			if (cb_getAvidReleaseDate == null)
				cb_getAvidReleaseDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvidReleaseDate);
			return cb_getAvidReleaseDate;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer of native__this without taking its
		/// reference, reads the possibly overridden AvidReleaseDate, and returns a new Java string
		/// to the caller.
		/// </summary>
		static IntPtr n_GetAvidReleaseDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.AvidContext __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.AvidContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AvidReleaseDate);
		}
#pragma warning restore 0169

		static IntPtr id_getAvidReleaseDate;
		public virtual unsafe string AvidReleaseDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex']/class[@name='AvidContext']/method[@name='getAvidReleaseDate' and count(parameter)=0]"
			[Register ("getAvidReleaseDate", "()Ljava/lang/String;", "GetGetAvidReleaseDateHandler")]
			get {
				if (id_getAvidReleaseDate == IntPtr.Zero)
					id_getAvidReleaseDate = JNIEnv.GetMethodID (class_ref, "getAvidReleaseDate", "()Ljava/lang/String;");
				try {
					// An exact AvidContext can use a plain virtual call. For a subclass, a virtual
					// call could come back into the managed override through n_GetAvidReleaseDate
					// and recurse, so the Java base method is called nonvirtually. That branch
					// looks up its method ID on every call instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAvidReleaseDate), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvidReleaseDate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getAvidVersion;
#pragma warning disable 0169
		static Delegate GetGetAvidVersionHandler ()
		{
			if (cb_getAvidVersion == null)
				cb_getAvidVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvidVersion);
			return cb_getAvidVersion;
		}

		/// <summary>
		/// Same callback route as n_GetAvidReleaseDate, reading AvidVersion from the managed peer.
		/// </summary>
		static IntPtr n_GetAvidVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.AvidContext __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.AvidContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AvidVersion);
		}
#pragma warning restore 0169

		static IntPtr id_getAvidVersion;
		public virtual unsafe string AvidVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex']/class[@name='AvidContext']/method[@name='getAvidVersion' and count(parameter)=0]"
			[Register ("getAvidVersion", "()Ljava/lang/String;", "GetGetAvidVersionHandler")]
			get {
				if (id_getAvidVersion == IntPtr.Zero)
					id_getAvidVersion = JNIEnv.GetMethodID (class_ref, "getAvidVersion", "()Ljava/lang/String;");
				try {
					// Same split as AvidReleaseDate: a virtual call for the exact type, and a
					// nonvirtual call to the Java base method for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAvidVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvidVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getBundleId;
#pragma warning disable 0169
		static Delegate GetGetBundleIdHandler ()
		{
			if (cb_getBundleId == null)
				cb_getBundleId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBundleId);
			return cb_getBundleId;
		}

		/// <summary>
		/// Java-side callback that returns the managed peer's BundleId as a new Java string.
		/// </summary>
		static IntPtr n_GetBundleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.AvidContext __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.AvidContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BundleId);
		}
#pragma warning restore 0169

		static IntPtr id_getBundleId;
		public virtual unsafe string BundleId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex']/class[@name='AvidContext']/method[@name='getBundleId' and count(parameter)=0]"
			[Register ("getBundleId", "()Ljava/lang/String;", "GetGetBundleIdHandler")]
			get {
				if (id_getBundleId == IntPtr.Zero)
					id_getBundleId = JNIEnv.GetMethodID (class_ref, "getBundleId", "()Ljava/lang/String;");
				try {
					// Exact type versus subclass split, as in the other getters.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBundleId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBundleId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getInstance;
		public static global::Com.Bravenix.Avid.Library.Dalmenex.AvidContext Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex']/class[@name='AvidContext']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/bravenix/avid/library/dalmenex/AvidContext;", "GetGetInstanceHandler")]
			get {
				// getInstance is static, so there is no virtual split; GetObject gives a managed
				// peer for the returned Java object and takes over its local reference.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/bravenix/avid/library/dalmenex/AvidContext;");
				try {
					return global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.AvidContext> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPartnerName;
#pragma warning disable 0169
		static Delegate GetGetPartnerNameHandler ()
		{
			if (cb_getPartnerName == null)
				cb_getPartnerName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPartnerName);
			return cb_getPartnerName;
		}

		/// <summary>
		/// Callback path that lets a managed override of PartnerName answer a Java call.
		/// </summary>
		static IntPtr n_GetPartnerName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.AvidContext __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.AvidContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PartnerName);
		}
#pragma warning restore 0169

		static IntPtr id_getPartnerName;
		public virtual unsafe string PartnerName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex']/class[@name='AvidContext']/method[@name='getPartnerName' and count(parameter)=0]"
			[Register ("getPartnerName", "()Ljava/lang/String;", "GetGetPartnerNameHandler")]
			get {
				if (id_getPartnerName == IntPtr.Zero)
					id_getPartnerName = JNIEnv.GetMethodID (class_ref, "getPartnerName", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPartnerName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPartnerName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate that binds Java's init(Context) to a managed override of Init.
		/// </summary>
		static Delegate cb_init_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_);
			return cb_init_Landroid_content_Context_;
		}

		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.AvidContext __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.AvidContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context reference still belongs to the Java caller, so DoNotTransfer wraps it
			// without taking that reference over.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Init (context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual path only; the subclass path resolves its own ID on each call.
		/// </summary>
		static IntPtr id_init_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex']/class[@name='AvidContext']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
		public virtual unsafe void Init (global::Android.Content.Context context)
		{
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			try {
				// The context is packed as the single JValue argument before the same exact-type
				// versus subclass split used by the getters.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/content/Context;)V"), __args);
			} finally {
			}
		}

	}
}
