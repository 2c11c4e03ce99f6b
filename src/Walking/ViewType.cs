/*
 * Binds a Java enum with three constants, each read from the Java class's static field on every
 * access. A constant's getter looks its field ID up once, fetches the field as a new local
 * reference, and hands it to GetObject with TransferLocalRef so the wrapper takes over that
 * reference. ValueOf passes a name through Java's valueOf, and Values copies Java's values() array
 * into a managed one; both look their method IDs up once. All lookups go through class_ref, which
 * caches the ViewType class handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bravenix.Avid.Library.Dalmenex.Walking
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='ViewType']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/walking/ViewType", DoNotGenerateAcw=true)]
	public sealed partial class ViewType : global::Java.Lang.Enum {

		/// <summary>
		/// Field IDs are cached after the first lookup; the enum value itself is read fresh on every
		/// access.
		/// </summary>
		static IntPtr AD_VIEW_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='ViewType']/field[@name='AD_VIEW']"
		[Register ("AD_VIEW")]
		public static global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType AdView {
			get {
				// Zero means not yet looked up. The ID is found by field name and the enum's own
				// type signature, then reused by every later read.
				if (AD_VIEW_jfieldId == IntPtr.Zero)
					AD_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_VIEW", "Lcom/bravenix/avid/library/dalmenex/walking/ViewType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AD_VIEW_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr OBSTRUCTION_VIEW_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='ViewType']/field[@name='OBSTRUCTION_VIEW']"
		[Register ("OBSTRUCTION_VIEW")]
		public static global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType ObstructionView {
			get {
				if (OBSTRUCTION_VIEW_jfieldId == IntPtr.Zero)
					OBSTRUCTION_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OBSTRUCTION_VIEW", "Lcom/bravenix/avid/library/dalmenex/walking/ViewType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OBSTRUCTION_VIEW_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNDERLYING_VIEW_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='ViewType']/field[@name='UNDERLYING_VIEW']"
		[Register ("UNDERLYING_VIEW")]
		public static global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType UnderlyingView {
			get {
				if (UNDERLYING_VIEW_jfieldId == IntPtr.Zero)
					UNDERLYING_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNDERLYING_VIEW", "Lcom/bravenix/avid/library/dalmenex/walking/ViewType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNDERLYING_VIEW_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Found once and cached in java_class_handle. Every field and method lookup in this class
		/// goes through it, so all of them are made against the ViewType class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/walking/ViewType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewType); }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create instances; each instance wraps a
		/// handle to an existing Java object.
		/// </summary>
		internal ViewType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='ViewType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/bravenix/avid/library/dalmenex/walking/ViewType;", "")]
		public static unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/bravenix/avid/library/dalmenex/walking/ViewType;");
			// The name becomes a Java string local reference, freed in the finally block whether
			// valueOf returns or throws. Java's valueOf throws IllegalArgumentException for a name
			// that matches no constant, for example "ad_view" in lowercase.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// The returned constant's local reference is handed to the wrapper, which takes
				// ownership of it.
				global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType __ret = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking']/class[@name='ViewType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/bravenix/avid/library/dalmenex/walking/ViewType;", "")]
		public static unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/bravenix/avid/library/dalmenex/walking/ViewType;");
			try {
				// GetArray builds a managed ViewType array of the same length with one wrapper per
				// element, then frees the Java array's local reference.
				return (global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bravenix.Avid.Library.Dalmenex.Walking.ViewType));
			} finally {
			}
		}

	}
}
