/*
 * Mirrors the Java enum MediaType in managed code: its DISPLAY and VIDEO constants become static
 * properties, and ValueOf and Values call the enum's static Java methods. Field and method IDs are
 * resolved once from class_ref and cached. Each property read still fetches the constant from
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='MediaType']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/MediaType", DoNotGenerateAcw=true)]
	public sealed partial class MediaType : global::Java.Lang.Enum {

		/// <summary>
		/// Static field ID for DISPLAY; it stays zero until Display is first read.
		/// </summary>
		static IntPtr DISPLAY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='MediaType']/field[@name='DISPLAY']"
		[Register ("DISPLAY")]
		public static global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType Display {
			get {
				if (DISPLAY_jfieldId == IntPtr.Zero)
					DISPLAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISPLAY", "Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;");
				// GetStaticObjectField returns a local reference, which GetObject takes over
				// through TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISPLAY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field ID for VIDEO, resolved on the first read of Video.
		/// </summary>
		static IntPtr VIDEO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='MediaType']/field[@name='VIDEO']"
		[Register ("VIDEO")]
		public static global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType Video {
			get {
				if (VIDEO_jfieldId == IntPtr.Zero)
					VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO", "Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This class's own cached Java class reference, kept apart from the one held by
		/// Java.Lang.Enum.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/MediaType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaType); }
		}

		/// <summary>
		/// Internal constructor for wrapping an existing Java enum constant; the class has no
		/// public constructor.
		/// </summary>
		internal MediaType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='MediaType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;", "")]
		public static unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType ValueOf (string name)
		{
			// Maps a constant name to its value through Java's valueOf. Under Java enum rules, the
			// name must match exactly: "VIDEO" gives Video, while "video" makes Java throw
			// IllegalArgumentException.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType __ret = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the Java string for the name, even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='MediaType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;", "")]
		public static unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType[] Values ()
		{
			// Java's values() returns a new array in declaration order on each call. GetArray
			// converts it into a managed MediaType array and takes over the array reference.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/bravenix/avid/library/dalmenex/session/internal/MediaType;");
			try {
				return (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.MediaType));
			} finally {
			}
		}

	}
}
