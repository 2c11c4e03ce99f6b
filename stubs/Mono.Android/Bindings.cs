// Stand-in for the Mono.Android bindings of the Android and Java classes that the library, its example
// and its tests use: [Register]ed wrappers calling the Java side (stubs/java) through JNIEnv, with only the
// constructors and members those callers need.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/String", DoNotGenerateAcw=true)]
	public sealed class String : Object {
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) {}
		internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed class Integer : Object {
		static IntPtr java_class_handle;
		static IntPtr id_ctor_I;

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr class_ref = JNIEnv.FindClass ("java/lang/Integer", ref java_class_handle);
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (value)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (value));
		}
	}

	/// <summary>
	/// Mono.Android's Java.Lang.Exception derives from Java.Lang.Throwable, which is a
	/// System.Exception, so it can be thrown and caught. This stub derives from Java.Lang.Object
	/// and can't be thrown.
	/// </summary>
	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Object {
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Java.Util {
	[Register ("java/util/HashSet", DoNotGenerateAcw=true)]
	public class HashSet : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr class_ref => JNIEnv.FindClass ("java/util/HashSet", ref java_class_handle);

		protected HashSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public HashSet () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		public virtual bool Add (Java.Lang.Object e) =>
			JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/Object;)Z"), new JValue (e));

		public virtual bool Contains (Java.Lang.Object o) =>
			JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/Object;)Z"), new JValue (o));

		public virtual int Size () => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "size", "()I"));
	}
}

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
	public class JSONObject : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr class_ref => JNIEnv.FindClass ("org/json/JSONObject", ref java_class_handle);

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public JSONObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		public virtual JSONObject Put (string name, Java.Lang.Object value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				IntPtr id = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/lang/Object;)Lorg/json/JSONObject;");
				return GetObject<JSONObject> (JNIEnv.CallObjectMethod (Handle, id, new JValue (native_name), new JValue (value)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		public virtual bool Has (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "has", "(Ljava/lang/String;)Z"), new JValue (native_name));
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		public virtual string GetString (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				IntPtr id = JNIEnv.GetMethodID (class_ref, "getString", "(Ljava/lang/String;)Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}
}
