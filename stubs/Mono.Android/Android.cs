// Stand-in for the Mono.Android bindings of android.content, android.app, android.view and
// android.webkit: [Register]ed wrappers calling the Java side (stubs/java) through JNIEnv, with only the
// members that the library, its example and its tests use. An app gets its Activity from Android; here
// the host program makes one with its package name.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Android.Content.Context {
		static IntPtr java_class_handle;

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Activity (string packageName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr class_ref = JNIEnv.FindClass ("android/app/Activity", ref java_class_handle);
			IntPtr id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue (native_packageName)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue (native_packageName));
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}
	}
}

namespace Android.Views {
	public enum ViewStates {
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/view/View", ref java_class_handle);

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public View (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create (class_ref, context);
		}

		// Makes the Java object of the class klass with its (Context) constructor.
		protected void Create (IntPtr klass, Android.Content.Context context)
		{
			// This stub always makes an instance of klass. Mono.Android skips creation when Handle
			// is already set, and builds a managed subclass through that subclass's own Java
			// callable wrapper.
			IntPtr id_ctor = JNIEnv.GetMethodID (klass, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (klass, id_ctor, new JValue (context)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, klass, id_ctor, new JValue (context));
		}

		public void Layout (int l, int t, int r, int b) =>
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "layout", "(IIII)V"), new JValue (l), new JValue (t), new JValue (r), new JValue (b));

		public virtual ViewStates Visibility {
			get => (ViewStates) JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getVisibility", "()I"));
			set => JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setVisibility", "(I)V"), new JValue ((int) value));
		}

		public virtual float Z {
			get => JNIEnv.CallFloatMethod (Handle, JNIEnv.GetMethodID (class_ref, "getZ", "()F"));
			set => JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setZ", "(F)V"), new JValue (value));
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public class ViewGroup : View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/view/ViewGroup", ref java_class_handle);

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public ViewGroup (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create (class_ref, context);
		}

		public virtual void AddView (View child) =>
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;)V"), new JValue (child));
	}
}

namespace Android.Webkit {
	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw=true)]
	public class WebViewClient : Java.Lang.Object {
		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/webkit/WebView", DoNotGenerateAcw=true)]
	public class WebView : Android.Views.View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/webkit/WebView", ref java_class_handle);

		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public WebView (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create (class_ref, context);
		}

		public virtual string Url => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		public virtual void LoadUrl (string url) => WithStrings ("loadUrl", "(Ljava/lang/String;)V", url);

		public virtual void LoadData (string data, string mimeType, string encoding) =>
			WithStrings ("loadData", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", data, mimeType, encoding);

		public virtual void SetWebViewClient (WebViewClient client) =>
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setWebViewClient", "(Landroid/webkit/WebViewClient;)V"), new JValue (client));

		void WithStrings (string name, string sig, params string[] values)
		{
			IntPtr[] natives = Array.ConvertAll (values, JNIEnv.NewString);
			try {
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, name, sig), Array.ConvertAll (natives, n => new JValue (n)));
			} finally {
				Array.ForEach (natives, JNIEnv.DeleteLocalRef);
			}
		}
	}
}
