/*
 * Exposes the Java class AvidBridge to managed code: a constructor, two string constants, and
 * static members that read or replace a JavaScript string held on the Java side, ask whether it is
 * ready and clean it up. Every call resolves the Java class through class_ref. Each JNI method ID
 * is cached in a static field on first use, so later calls skip the lookup. No managed state is
 * kept beyond those cached handles.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex {
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/AvidBridge", DoNotGenerateAcw=true)]
	public partial class AvidBridge : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference that JNIEnv.FindClass fills in the first time class_ref is read;
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/AvidBridge", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AvidBridge); }
		}

		/// <summary>
		/// Used when a managed peer must wrap a Java object that already exists; transfer says
		/// whether this wrapper takes over the JNI reference.
		/// </summary>
		protected AvidBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AvidBridge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be attached when the Java side created the object first, and
			// then no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java class, so the instance is created from the
				// subclass type rather than through AvidBridge's <init>.
				if (GetType () != typeof (AvidBridge)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
					return;
				}

				// Zero means the constructor ID has not been resolved yet; after the first lookup
				// it is reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{}), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[]{});
			} finally {
			}
		}

		static IntPtr id_getAvidJs;
		[Register ("APP_STATE_ACTIVE")]
		public const string AppStateActive = "active";
		[Register ("APP_STATE_INACTIVE")]
		public const string AppStateInactive = "inactive";
		static IntPtr id_setAvidJs_Ljava_lang_String_;
		public static unsafe string AvidJs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex']/class[@name='AvidBridge']/method[@name='getAvidJs' and count(parameter)=0]"
			[Register ("getAvidJs", "()Ljava/lang/String;", "GetGetAvidJsHandler")]
			get {
				if (id_getAvidJs == IntPtr.Zero)
					id_getAvidJs = JNIEnv.GetStaticMethodID (class_ref, "getAvidJs", "()Ljava/lang/String;");
				try {
					// TransferLocalRef lets GetString take over and release the returned local
					// reference after copying it into a managed string.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAvidJs), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex']/class[@name='AvidBridge']/method[@name='setAvidJs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAvidJs", "(Ljava/lang/String;)V", "GetSetAvidJs_Ljava_lang_String_Handler")]
			set {
				if (id_setAvidJs_Ljava_lang_String_ == IntPtr.Zero)
					id_setAvidJs_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAvidJs", "(Ljava/lang/String;)V");
				// NewString yields a local reference owned by this setter; the finally block
				// deletes it even when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setAvidJs_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_isAvidJsReady;
		public static bool IsAvidJsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex']/class[@name='AvidBridge']/method[@name='isAvidJsReady' and count(parameter)=0]"
			[Register ("isAvidJsReady", "()Z", "GetIsAvidJsReadyHandler")]
			get {
				if (id_isAvidJsReady == IntPtr.Zero)
					id_isAvidJsReady = JNIEnv.GetStaticMethodID (class_ref, "isAvidJsReady", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isAvidJsReady);
				} finally {
				}
			}
		}

		static IntPtr id_cleanUpAvidJS;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex']/class[@name='AvidBridge']/method[@name='cleanUpAvidJS' and count(parameter)=0]"
		[Register ("cleanUpAvidJS", "()V", "")]
		public static void CleanUpAvidJS ()
		{
			if (id_cleanUpAvidJS == IntPtr.Zero)
				id_cleanUpAvidJS = JNIEnv.GetStaticMethodID (class_ref, "cleanUpAvidJS", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_cleanUpAvidJS);
			} finally {
			}
		}
	}
}
