/*
 * Binds the Java class AvidBridgeManager so managed code can create one from an
 * InternalAvidAdSessionContext. The public constructor builds the Java object through JNI and
 * keeps its handle. The class reference and constructor method ID are looked up once and cached in
 * static fields.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.jsbridge']/class[@name='AvidBridgeManager']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidBridgeManager", DoNotGenerateAcw=true)]
	public class AvidBridgeManager : global::Java.Lang.Object {
		/// <summary>
		/// Zero until class_ref first resolves the Java class, then holds the cached class
		/// reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first call, so later accesses reuse that
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidBridgeManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AvidBridgeManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides who frees the
		/// handle.
		/// </summary>
		protected AvidBridgeManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor taking the session context. It stays zero until this
		/// exact type is first constructed.
		/// </summary>
		static IntPtr id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSessionContext_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.jsbridge']/class[@name='AvidBridgeManager']/constructor[@name='AvidBridgeManager' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.session.internal.InternalAvidAdSessionContext']]"
		[Register (".ctor", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionContext;)V", "")]
		public unsafe AvidBridgeManager (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSessionContext avidAdSessionContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java peer exists, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack, so it is valid only during this
				// constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (avidAdSessionContext);
				// A managed subclass is built from its own registered Java type.
				if (GetType () != typeof (AvidBridgeManager)) {
					// Start and Finish are separate so Handle is set before the Java constructor
					// runs, and callbacks made during construction can find this object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionContext;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionContext;)V", __args);
					return;
				}

				// Looked up once and reused. Two threads racing here only store the same value
				// twice.
				if (id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSessionContext_ == IntPtr.Zero)
					id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSessionContext_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionContext;)V");
				// TransferLocalRef hands the new local reference to this object, which then owns
				// it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSessionContext_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSessionContext_, __args);
			} finally {
			}
		}

	}
}
