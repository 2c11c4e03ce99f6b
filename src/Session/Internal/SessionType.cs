/*
 * Exposes a Java enum to .NET: each static property reads one named constant from the Java class
 * through JNI and wraps it as a managed SessionType, while ValueOf and Values call the enum's
 * static Java methods of the same names. All members reach the Java class through class_ref, which
 * finds it lazily and keeps it in java_class_handle. Each member stores its own field or method ID
 * in a static field the first time it runs. Each result is built with TransferLocalRef, so the JNI
 * reference it came from is released by the conversion rather than by the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='SessionType']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/SessionType", DoNotGenerateAcw=true)]
	public sealed partial class SessionType : global::Java.Lang.Enum {

		/// <summary>
		/// Field IDs are cached after the first lookup; the enum value itself is read fresh on every
		/// access.
		/// </summary>
		static IntPtr DISPLAY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='SessionType']/field[@name='DISPLAY']"
		[Register ("DISPLAY")]
		public static global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType Display {
			get {
				// A zero ID means the field has not been looked up yet; the descriptor names the
				// field's Java type and must match the Java declaration exactly, or the lookup
				// fails.
				if (DISPLAY_jfieldId == IntPtr.Zero)
					DISPLAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISPLAY", "Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;");
				// Returns a new local reference on each read, but the Java object behind it is the
				// same every time, since a Java enum constant is a single instance.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISPLAY_jfieldId);
				// TransferLocalRef hands the local reference from the previous line to the
				// wrapper, which releases it, so the getter leaves no reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the VIDEO field, filled on the first read of Video; the getter follows the
		/// same three steps as Display.
		/// </summary>
		static IntPtr VIDEO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='SessionType']/field[@name='VIDEO']"
		[Register ("VIDEO")]
		public static global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType Video {
			get {
				if (VIDEO_jfieldId == IntPtr.Zero)
					VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO", "Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for MANAGED_DISPLAY; the Java constant name keeps its underscore while the
		/// .NET property is ManagedDisplay.
		/// </summary>
		static IntPtr MANAGED_DISPLAY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='SessionType']/field[@name='MANAGED_DISPLAY']"
		[Register ("MANAGED_DISPLAY")]
		public static global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType ManagedDisplay {
			get {
				if (MANAGED_DISPLAY_jfieldId == IntPtr.Zero)
					MANAGED_DISPLAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANAGED_DISPLAY", "Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MANAGED_DISPLAY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for MANAGED_VIDEO, looked up against class_ref like the other constants.
		/// </summary>
		static IntPtr MANAGED_VIDEO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='SessionType']/field[@name='MANAGED_VIDEO']"
		[Register ("MANAGED_VIDEO")]
		public static global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType ManagedVideo {
			get {
				if (MANAGED_VIDEO_jfieldId == IntPtr.Zero)
					MANAGED_VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANAGED_VIDEO", "Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MANAGED_VIDEO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the global class reference that FindClass stores on its first call; while it is
		/// zero, FindClass performs the lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Every member reaches the Java class through this getter, so whichever member
				// runs first triggers the class lookup.
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/SessionType", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding base class uses ThresholdClass and ThresholdType to tell which Java class
		/// and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionType); }
		}

		/// <summary>
		/// Used by the binding runtime to wrap an existing Java SessionType handle; transfer says
		/// whether the new wrapper takes ownership of that reference.
		/// </summary>
		internal SessionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached method ID for the static Java valueOf(String).
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='SessionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;", "")]
		public static unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;");
			// Converts the .NET string to a Java string local reference, which the finally block
			// deletes whether valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// Java's valueOf matches constant names exactly, so ValueOf("VIDEO") returns the
				// same constant as the Video property, while "Video" makes the Java call throw;
				// the exception leaves this method after the finally block runs.
				global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType __ret = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached method ID for the static Java values().
		/// </summary>
		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='SessionType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;", "")]
		public static unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/bravenix/avid/library/dalmenex/session/internal/SessionType;");
			try {
				// GetArray copies the returned Java array into a managed SessionType[] and,
				// through TransferLocalRef, releases the array's local reference; Java's values()
				// builds a fresh array on each call, so changing the result affects no later call.
				return (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.SessionType));
			} finally {
			}
		}

	}
}
