/*
 * Exposes the Java ObstructionsWhiteList so managed code can create one, add views, test whether a
 * view is present and read the list back as an IList of AvidView. Each member forwards to the Java
 * object: Add and Contains pass the View as a JNI argument, and WhiteList converts the returned
 * java.util.ArrayList into a managed list. As with the session classes, method IDs are cached on
 * first use, and managed subclasses are handled through non-virtual calls and n_ callbacks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='ObstructionsWhiteList']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/ObstructionsWhiteList", DoNotGenerateAcw=true)]
	public partial class ObstructionsWhiteList : global::Java.Lang.Object {
		/// <summary>
		/// This class's own cached Java class reference, kept separate from Java.Lang.Object's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/ObstructionsWhiteList", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The comparison value that decides, in WhiteList, Add and Contains, whether the Java call
		/// is virtual or non-virtual.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ObstructionsWhiteList); }
		}

		/// <summary>
		/// Wraps an existing Java ObstructionsWhiteList reference instead of creating a new one.
		/// </summary>
		protected ObstructionsWhiteList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the parameterless Java constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='ObstructionsWhiteList']/constructor[@name='ObstructionsWhiteList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ObstructionsWhiteList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns without creating anything if a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from its own registered Java type with the "()V"
				// signature; the cached id_ctor is not used on this path.
				if (GetType () != typeof (ObstructionsWhiteList)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates the Java object, binds it to this instance, and only then runs the
				// Java constructor, so this instance is reachable during that call.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getWhiteList callback, created on first request.
		/// </summary>
		static Delegate cb_getWhiteList;
#pragma warning disable 0169
		static Delegate GetGetWhiteListHandler ()
		{
			if (cb_getWhiteList == null)
				cb_getWhiteList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWhiteList);
			return cb_getWhiteList;
		}

		/// <summary>
		/// Forwards a Java getWhiteList call to the managed WhiteList property.
		/// JavaList.ToLocalJniHandle turns the returned IList back into a JNI local reference for
		/// the caller.
		/// </summary>
		static IntPtr n_GetWhiteList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.ObstructionsWhiteList __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.ObstructionsWhiteList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Bravenix.Avid.Library.Dalmenex.Weakreference.AvidView>.ToLocalJniHandle (__this.WhiteList);
		}
#pragma warning restore 0169

		static IntPtr id_getWhiteList;
		/// <summary>
		/// Java declares getWhiteList as returning ArrayList. FromJniHandle wraps that reference as
		/// an IList of AvidView and takes over the local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Bravenix.Avid.Library.Dalmenex.Weakreference.AvidView> WhiteList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='ObstructionsWhiteList']/method[@name='getWhiteList' and count(parameter)=0]"
			[Register ("getWhiteList", "()Ljava/util/ArrayList;", "GetGetWhiteListHandler")]
			get {
				if (id_getWhiteList == IntPtr.Zero)
					id_getWhiteList = JNIEnv.GetMethodID (class_ref, "getWhiteList", "()Ljava/util/ArrayList;");
				try {

					// Example: on an exact ObstructionsWhiteList, GetType() equals ThresholdType,
					// so getWhiteList is called virtually with the cached ID. A managed subclass
					// instead gets a non-virtual call to this class's Java method.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Bravenix.Avid.Library.Dalmenex.Weakreference.AvidView>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getWhiteList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Bravenix.Avid.Library.Dalmenex.Weakreference.AvidView>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWhiteList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the add callback, created on first request by its handler getter.
		/// </summary>
		static Delegate cb_add_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetAdd_Landroid_view_View_Handler ()
		{
			if (cb_add_Landroid_view_View_ == null)
				cb_add_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Landroid_view_View_);
			return cb_add_Landroid_view_View_;
		}

		/// <summary>
		/// Java calls this for peers of managed subclasses. Both the this reference and the view
		/// remain owned by the Java caller (DoNotTransfer), and the call reaches the possibly
		/// overridden Add.
		/// </summary>
		static void n_Add_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.ObstructionsWhiteList __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.ObstructionsWhiteList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.Add (view);
		}
#pragma warning restore 0169

		static IntPtr id_add_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='ObstructionsWhiteList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("add", "(Landroid/view/View;)V", "GetAdd_Landroid_view_View_Handler")]
		public virtual unsafe void Add (global::Android.Views.View view)
		{
			if (id_add_Landroid_view_View_ == IntPtr.Zero)
				id_add_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "add", "(Landroid/view/View;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (view);

				// Virtual call for the exact type; a non-virtual call on ThresholdClass for a
				// managed subclass, so an overriding Add that calls base does not re-enter itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_add_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Landroid/view/View;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the contains callback, created on first request by its handler
		/// getter.
		/// </summary>
		static Delegate cb_contains_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetContains_Landroid_view_View_Handler ()
		{
			if (cb_contains_Landroid_view_View_ == null)
				cb_contains_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Landroid_view_View_);
			return cb_contains_Landroid_view_View_;
		}

		/// <summary>
		/// Reverse path for contains: the boolean result from the managed Contains is returned
		/// directly, with no reference conversion.
		/// </summary>
		static bool n_Contains_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.ObstructionsWhiteList __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.ObstructionsWhiteList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (view);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_contains_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='ObstructionsWhiteList']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("contains", "(Landroid/view/View;)Z", "GetContains_Landroid_view_View_Handler")]
		public virtual unsafe bool Contains (global::Android.Views.View view)
		{
			if (id_contains_Landroid_view_View_ == IntPtr.Zero)
				id_contains_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "contains", "(Landroid/view/View;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (view);

				bool __ret;
				// Same dispatch rule as Add: the cached ID for the exact type, and a per-call
				// lookup on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Landroid_view_View_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Landroid/view/View;)Z"), __args);
				return __ret;
			} finally {
			}
		}

	}
}
