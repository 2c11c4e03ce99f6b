using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='ExternalAvidAdSessionContext']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext", DoNotGenerateAcw=true)]
	public class ExternalAvidAdSessionContext : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExternalAvidAdSessionContext); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides who frees the
		/// handle.
		/// </summary>
		protected ExternalAvidAdSessionContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session']/class[@name='ExternalAvidAdSessionContext']/constructor[@name='ExternalAvidAdSessionContext' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe ExternalAvidAdSessionContext (string partnerVersion, bool isDeferred) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java peer exists, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a Java local reference, freed in the finally block even if
			// construction throws.
			IntPtr native_partnerVersion = JNIEnv.NewString (partnerVersion);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_partnerVersion);
				__args [1] = new JValue (isDeferred);
				// A managed subclass is built from its own registered Java type.
				if (GetType () != typeof (ExternalAvidAdSessionContext)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Z)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_partnerVersion);
			}
		}

	}
}
