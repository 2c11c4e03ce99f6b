/*
 * Binds a Java session-context class so managed code can create it, read and replace its
 * ExternalAvidAdSessionContext, read its session id, and fetch its full or stub JSON context. The
 * string constants mirror the Java class's static fields and hold JSON key names and mode values.
 * Each member caches a JNI class or method ID on first use. It then calls through that ID: a
 * virtual call when the object's runtime type is exactly this class, a nonvirtual call otherwise.
 * The static n_ methods and their handler getters work the other way, letting Java call back into
 * managed overrides.
 */
using System;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionContext", DoNotGenerateAcw=true)]
	public class InternalAvidAdSessionContext : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/field[@name='AVID_API_LEVEL']"
		[Register ("AVID_API_LEVEL")]
		public const string AvidApiLevel = "2";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/field[@name='AVID_STUB_MODE']"
		[Register ("AVID_STUB_MODE")]
		public const string AvidStubMode = "stub";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/field[@name='CONTEXT_AVID_AD_SESSION_ID']"
		[Register ("CONTEXT_AVID_AD_SESSION_ID")]
		public const string ContextAvidAdSessionId = "avidAdSessionId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/field[@name='CONTEXT_AVID_AD_SESSION_TYPE']"
		[Register ("CONTEXT_AVID_AD_SESSION_TYPE")]
		public const string ContextAvidAdSessionType = "avidAdSessionType";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/field[@name='CONTEXT_AVID_API_LEVEL']"
		[Register ("CONTEXT_AVID_API_LEVEL")]
		public const string ContextAvidApiLevel = "avidApiLevel";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/field[@name='CONTEXT_AVID_LIBRARY_VERSION']"
		[Register ("CONTEXT_AVID_LIBRARY_VERSION")]
		public const string ContextAvidLibraryVersion = "avidLibraryVersion";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/field[@name='CONTEXT_BUNDLE_IDENTIFIER']"
		[Register ("CONTEXT_BUNDLE_IDENTIFIER")]
		public const string ContextBundleIdentifier = "bundleIdentifier";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/field[@name='CONTEXT_IS_DEFERRED']"
		[Register ("CONTEXT_IS_DEFERRED")]
		public const string ContextIsDeferred = "isDeferred";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/field[@name='CONTEXT_MEDIA_TYPE']"
		[Register ("CONTEXT_MEDIA_TYPE")]
		public const string ContextMediaType = "mediaType";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/field[@name='CONTEXT_MODE']"
		[Register ("CONTEXT_MODE")]
		public const string ContextMode = "mode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/field[@name='CONTEXT_PARTNER']"
		[Register ("CONTEXT_PARTNER")]
		public const string ContextPartner = "partner";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/field[@name='CONTEXT_PARTNER_VERSION']"
		[Register ("CONTEXT_PARTNER_VERSION")]
		public const string ContextPartnerVersion = "partnerVersion";
		/// <summary>
		/// Cached handle of the Java class. It stays zero until class_ref first runs; FindClass
		/// then fills it through the ref parameter, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class lazily. Every constructor and method ID lookup in this class
		/// goes through it, so it must succeed before any constructor or property can reach Java.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionContext", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for nonvirtual calls when a managed subclass invokes one of these members.
		/// Subclass bindings override it with their own class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). When they are equal, the instance is exactly
		/// this class and a plain virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InternalAvidAdSessionContext); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the JNI reference it is handed or leaves it with the caller.
		/// </summary>
		protected InternalAvidAdSessionContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/constructor[@name='InternalAvidAdSessionContext' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.bravenix.avid.library.dalmenex.session.ExternalAvidAdSessionContext']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", "")]
		public unsafe InternalAvidAdSessionContext (global::Android.Content.Context context, string avidAdSessionId, string avidAdSessionType, string mediaType, global::Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext avidAdSessionContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer is already attached, for example when Java
			// created the object first. Going on would build a second Java object for the same
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The Java strings are made before the try so the finally can always release them.
			// Each is a local reference that would otherwise stay alive until the native frame
			// returns.
			IntPtr native_avidAdSessionId = JNIEnv.NewString (avidAdSessionId);
			IntPtr native_avidAdSessionType = JNIEnv.NewString (avidAdSessionType);
			IntPtr native_mediaType = JNIEnv.NewString (mediaType);
			try {
				// The slot order must match the JNI signature string exactly: Context, three
				// Strings, then the external context. A mismatch passes the wrong objects to the
				// Java constructor.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_avidAdSessionId);
				__args [2] = new JValue (native_avidAdSessionType);
				__args [3] = new JValue (native_mediaType);
				__args [4] = new JValue (avidAdSessionContext);
				// A managed subclass has its own Java peer class. Its Java object is therefore
				// built from the runtime type and the signature string, not from this class's
				// cached constructor ID.
				if (GetType () != typeof (InternalAvidAdSessionContext)) {
					// StartCreateInstance allocates the Java object and the handle is set before
					// FinishCreateInstance runs the Java constructor. If that constructor calls an
					// overridden method, the managed wrapper is already bound and can answer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", __args);
					return;
				}

				// The constructor ID is looked up only the first time this exact class is
				// constructed and is kept in the static field for every later construction.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args);
			} finally {
				// Runs on every exit path: the early return taken for subclasses, the normal path,
				// and any exception thrown by the JNI calls.
				JNIEnv.DeleteLocalRef (native_avidAdSessionId);
				JNIEnv.DeleteLocalRef (native_avidAdSessionType);
				JNIEnv.DeleteLocalRef (native_mediaType);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter path; null until the handler below first
		/// runs.
		/// </summary>
		static Delegate cb_getAvidAdSessionContext;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AvidAdSessionContext getter. The runtime calls it
		/// when a managed subclass is registered, so that Java's getAvidAdSessionContext reaches
		/// the managed override.
		/// </summary>
		static Delegate GetGetAvidAdSessionContextHandler ()
		{
			if (cb_getAvidAdSessionContext == null)
				cb_getAvidAdSessionContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvidAdSessionContext);
			return cb_getAvidAdSessionContext;
		}

		/// <summary>
		/// Entry point from Java. native__this is only borrowed from the caller, hence
		/// DoNotTransfer. The result goes back as a new local reference, which Java then owns.
		/// </summary>
		static IntPtr n_GetAvidAdSessionContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSessionContext __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSessionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AvidAdSessionContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy, create-once delegate scheme as cb_getAvidAdSessionContext, here for the
		/// setter.
		/// </summary>
		static Delegate cb_setAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_;
#pragma warning disable 0169
		static Delegate GetSetAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_Handler ()
		{
			if (cb_setAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ == null)
				cb_setAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_);
			return cb_setAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_;
		}

		/// <summary>
		/// Both incoming references are borrowed from the Java caller, so neither wrapper takes
		/// ownership. Assigning the property then runs whichever setter the managed object's type
		/// has.
		/// </summary>
		static void n_SetAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_avidAdSessionContext)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSessionContext __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSessionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext value = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext> (native_avidAdSessionContext, JniHandleOwnership.DoNotTransfer);
			__this.AvidAdSessionContext = value;
		}
#pragma warning restore 0169

		static IntPtr id_getAvidAdSessionContext;
		static IntPtr id_setAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_;
		/// <summary>
		/// Reads and replaces the ExternalAvidAdSessionContext held by the Java object, with the
		/// same argument type the constructor takes last.
		/// </summary>
		public virtual unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext AvidAdSessionContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/method[@name='getAvidAdSessionContext' and count(parameter)=0]"
			[Register ("getAvidAdSessionContext", "()Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;", "GetGetAvidAdSessionContextHandler")]
			get {
				if (id_getAvidAdSessionContext == IntPtr.Zero)
					id_getAvidAdSessionContext = JNIEnv.GetMethodID (class_ref, "getAvidAdSessionContext", "()Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;");
				// For the exact type, a virtual call lets Java dispatch normally. For a subclass,
				// a nonvirtual call on ThresholdClass means an override that calls base reaches
				// the Java implementation instead of looping back into itself. That nonvirtual
				// path looks up its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext> (JNIEnv.CallObjectMethod  (Handle, id_getAvidAdSessionContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.ExternalAvidAdSessionContext> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvidAdSessionContext", "()Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/method[@name='setAvidAdSessionContext' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.session.ExternalAvidAdSessionContext']]"
			[Register ("setAvidAdSessionContext", "(Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V", "GetSetAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_Handler")]
			set {
				if (id_setAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ == IntPtr.Zero)
					id_setAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_ = JNIEnv.GetMethodID (class_ref, "setAvidAdSessionContext", "(Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V");
				// A one-slot argument buffer on the stack, which lives only for this call. That is
				// as long as the JNI call needs it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAvidAdSessionContext_Lcom_bravenix_avid_library_dalmenex_session_ExternalAvidAdSessionContext_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAvidAdSessionContext", "(Lcom/bravenix/avid/library/dalmenex/session/ExternalAvidAdSessionContext;)V"), __args);
			}
		}

		static Delegate cb_getAvidAdSessionId;
#pragma warning disable 0169
		static Delegate GetGetAvidAdSessionIdHandler ()
		{
			if (cb_getAvidAdSessionId == null)
				cb_getAvidAdSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvidAdSessionId);
			return cb_getAvidAdSessionId;
		}

		/// <summary>
		/// Java receives a reference, not the managed string, so the value is copied into a new
		/// Java string whose local reference Java then owns.
		/// </summary>
		static IntPtr n_GetAvidAdSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSessionContext __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSessionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AvidAdSessionId);
		}
#pragma warning restore 0169

		static IntPtr id_getAvidAdSessionId;
		/// <summary>
		/// Only a getter is bound, so the id can be set only through the constructor. GetString
		/// takes over the returned local reference, copies it into a managed string and releases
		/// it.
		/// </summary>
		public virtual unsafe string AvidAdSessionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/method[@name='getAvidAdSessionId' and count(parameter)=0]"
			[Register ("getAvidAdSessionId", "()Ljava/lang/String;", "GetGetAvidAdSessionIdHandler")]
			get {
				if (id_getAvidAdSessionId == IntPtr.Zero)
					id_getAvidAdSessionId = JNIEnv.GetMethodID (class_ref, "getAvidAdSessionId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAvidAdSessionId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvidAdSessionId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFullContext;
#pragma warning disable 0169
		static Delegate GetGetFullContextHandler ()
		{
			if (cb_getFullContext == null)
				cb_getFullContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFullContext);
			return cb_getFullContext;
		}

		static IntPtr n_GetFullContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSessionContext __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSessionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java its own local reference to the JSONObject wrapper's Java
			// object, so Java can keep using it.
			return JNIEnv.ToLocalJniHandle (__this.FullContext);
		}
#pragma warning restore 0169

		static IntPtr id_getFullContext;
		/// <summary>
		/// Returns the JSONObject that the Java object's getFullContext builds. The same
		/// virtual-or-nonvirtual choice as the other getters decides which Java implementation
		/// runs.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONObject FullContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/method[@name='getFullContext' and count(parameter)=0]"
			[Register ("getFullContext", "()Lorg/json/JSONObject;", "GetGetFullContextHandler")]
			get {
				if (id_getFullContext == IntPtr.Zero)
					id_getFullContext = JNIEnv.GetMethodID (class_ref, "getFullContext", "()Lorg/json/JSONObject;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getFullContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFullContext", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStubContext;
#pragma warning disable 0169
		static Delegate GetGetStubContextHandler ()
		{
			if (cb_getStubContext == null)
				cb_getStubContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStubContext);
			return cb_getStubContext;
		}

		static IntPtr n_GetStubContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSessionContext __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSessionContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same callback shape as n_GetFullContext, for the stub context.
			return JNIEnv.ToLocalJniHandle (__this.StubContext);
		}
#pragma warning restore 0169

		static IntPtr id_getStubContext;
		/// <summary>
		/// Returns the JSONObject from the Java getStubContext. It is read-only and follows the
		/// same caching and dispatch rules as FullContext.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONObject StubContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/class[@name='InternalAvidAdSessionContext']/method[@name='getStubContext' and count(parameter)=0]"
			[Register ("getStubContext", "()Lorg/json/JSONObject;", "GetGetStubContextHandler")]
			get {
				if (id_getStubContext == IntPtr.Zero)
					id_getStubContext = JNIEnv.GetMethodID (class_ref, "getStubContext", "()Lorg/json/JSONObject;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getStubContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStubContext", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
