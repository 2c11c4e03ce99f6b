/*
 * Wraps a Java abstract class that is built from an ad session registry, a set of session IDs, a
 * JSON state object and a timestamp, so managed code can create it and read those four values
 * back. The Java class reference and each method ID are looked up once on first use and then kept
 * in static fields. The constructor creates either a plain Java instance or, for a managed
 * subclass, a Java instance of that subclass's own Java type. Each getter works in two directions:
 * a managed property that calls into Java, and a static callback that Java invokes when a managed
 * subclass overrides the getter.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Walking.Async {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/class[@name='AbstractAvidPublishAsyncTask']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/walking/async/AbstractAvidPublishAsyncTask", DoNotGenerateAcw=true)]
	public abstract class AbstractAvidPublishAsyncTask : global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask {
		/// <summary>
		/// Cached handle to the Java class; it stays zero until class_ref first resolves it, and
		/// all instances of this wrapper share it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored
				// handle afterwards, so the lookup by name happens only once.
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/walking/async/AbstractAvidPublishAsyncTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own getter implementations are called non-virtually when the
		/// running object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares this with GetType() to tell whether this exact type or a subclass
		/// is running.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractAvidPublishAsyncTask); }
		}

		/// <summary>
		/// Used when a Java object already exists: wraps the given handle, and transfer says
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected AbstractAvidPublishAsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the five-argument Java constructor, resolved on the first direct
		/// construction and reused after that.
		/// </summary>
		static IntPtr id_ctor_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_StateProvider_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_Ljava_util_HashSet_Lorg_json_JSONObject_D;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/class[@name='AbstractAvidPublishAsyncTask']/constructor[@name='AbstractAvidPublishAsyncTask' and count(parameter)=5 and parameter[1][@type='com.bravenix.avid.library.dalmenex.walking.async.AvidAsyncTask.StateProvider'] and parameter[2][@type='com.bravenix.avid.library.dalmenex.registration.AvidAdSessionRegistry'] and parameter[3][@type='java.util.HashSet'] and parameter[4][@type='org.json.JSONObject'] and parameter[5][@type='double']]"
		[Register (".ctor", "(Lcom/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask$StateProvider;Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;Ljava/util/HashSet;Lorg/json/JSONObject;D)V", "")]
		public unsafe AbstractAvidPublishAsyncTask (global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AvidAsyncTask.IStateProvider stateProvider, global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry adSessionRegistry, global::Java.Util.HashSet sessionIds, global::Org.Json.JSONObject state, double timestamp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java instance is already attached to this object, and creating another would give
			// it two peers, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments in the order of the JNI signature: state provider, registry, session
				// ID set, JSON state, and the timestamp passed as a Java double (D).
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (stateProvider);
				__args [1] = new JValue (adSessionRegistry);
				__args [2] = new JValue (sessionIds);
				__args [3] = new JValue (state);
				__args [4] = new JValue (timestamp);
				// A managed subclass needs a Java instance of its own Java type so that Java calls
				// reach its overrides; the runtime finds that type's constructor from GetType()
				// and the same signature string.
				if (GetType () != typeof (AbstractAvidPublishAsyncTask)) {
					// TransferLocalRef makes the wrapper take over the local reference that the
					// creation call returns.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask$StateProvider;Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;Ljava/util/HashSet;Lorg/json/JSONObject;D)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after the handle is set, so callbacks made
					// during Java construction can already find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask$StateProvider;Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;Ljava/util/HashSet;Lorg/json/JSONObject;D)V", __args);
					return;
				}

				// For this exact type the constructor ID is looked up once against class_ref; the
				// signature must match the Java constructor's parameter types exactly or the
				// lookup fails.
				if (id_ctor_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_StateProvider_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_Ljava_util_HashSet_Lorg_json_JSONObject_D == IntPtr.Zero)
					id_ctor_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_StateProvider_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_Ljava_util_HashSet_Lorg_json_JSONObject_D = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/bravenix/avid/library/dalmenex/walking/async/AvidAsyncTask$StateProvider;Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;Ljava/util/HashSet;Lorg/json/JSONObject;D)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_StateProvider_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_Ljava_util_HashSet_Lorg_json_JSONObject_D, __args),
						JniHandleOwnership.TransferLocalRef);
				// Same two steps as above: allocate the object, set the handle, then run the Java
				// constructor with the five arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_bravenix_avid_library_dalmenex_walking_async_AvidAsyncTask_StateProvider_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_Ljava_util_HashSet_Lorg_json_JSONObject_D, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate built once and reused for every Java call of getAdSessionRegistry into managed
		/// code.
		/// </summary>
		static Delegate cb_getAdSessionRegistry;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AdSessionRegistry; the runtime calls it by that name
		/// to bind the Java method to n_GetAdSessionRegistry, which is why nothing here calls it
		/// directly.
		/// </summary>
		static Delegate GetGetAdSessionRegistryHandler ()
		{
			if (cb_getAdSessionRegistry == null)
				cb_getAdSessionRegistry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdSessionRegistry);
			return cb_getAdSessionRegistry;
		}

		/// <summary>
		/// Entry point from Java: finds the managed object for the Java this without taking
		/// ownership of that reference, reads the property (possibly overridden), and hands the
		/// result back as a new local reference.
		/// </summary>
		static IntPtr n_GetAdSessionRegistry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AbstractAvidPublishAsyncTask __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AbstractAvidPublishAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdSessionRegistry);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getAdSessionRegistry, looked up on the first read.
		/// </summary>
		static IntPtr id_getAdSessionRegistry;
		public virtual unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry AdSessionRegistry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/class[@name='AbstractAvidPublishAsyncTask']/method[@name='getAdSessionRegistry' and count(parameter)=0]"
			[Register ("getAdSessionRegistry", "()Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;", "GetGetAdSessionRegistryHandler")]
			get {
				if (id_getAdSessionRegistry == IntPtr.Zero)
					id_getAdSessionRegistry = JNIEnv.GetMethodID (class_ref, "getAdSessionRegistry", "()Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;");
				try {

					// For this exact type a normal virtual call is enough. For a subclass, a
					// virtual call would land in the subclass's Java type, come back through
					// n_GetAdSessionRegistry to the override, and loop if that override calls
					// base; the non-virtual call on ThresholdClass runs the Java class's own
					// getter instead.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry> (JNIEnv.CallObjectMethod  (Handle, id_getAdSessionRegistry), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdSessionRegistry", "()Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSessionIds;
		#pragma warning disable 0169
		/// <summary>
		/// Same binding pattern as GetGetAdSessionRegistryHandler, here for getSessionIds.
		/// </summary>
		static Delegate GetGetSessionIdsHandler ()
		{
			if (cb_getSessionIds == null)
				cb_getSessionIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionIds);
			return cb_getSessionIds;
		}

		/// <summary>
		/// Returns the managed SessionIds value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSessionIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AbstractAvidPublishAsyncTask __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AbstractAvidPublishAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SessionIds);
		}
#pragma warning restore 0169

		static IntPtr id_getSessionIds;
		public virtual unsafe global::Java.Util.HashSet SessionIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/class[@name='AbstractAvidPublishAsyncTask']/method[@name='getSessionIds' and count(parameter)=0]"
			[Register ("getSessionIds", "()Ljava/util/HashSet;", "GetGetSessionIdsHandler")]
			get {
				if (id_getSessionIds == IntPtr.Zero)
					id_getSessionIds = JNIEnv.GetMethodID (class_ref, "getSessionIds", "()Ljava/util/HashSet;");
				try {

					// A virtual call for this exact type and a non-virtual call on ThresholdClass
					// for a subclass, for the reason given in AdSessionRegistry; the returned set
					// wrapper takes ownership of the local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (JNIEnv.CallObjectMethod  (Handle, id_getSessionIds), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionIds", "()Ljava/util/HashSet;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getState;
		#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Java entry point for getState, finding the managed object the same way as the other
		/// callbacks.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AbstractAvidPublishAsyncTask __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AbstractAvidPublishAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		static IntPtr id_getState;
		public virtual unsafe global::Org.Json.JSONObject State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/class[@name='AbstractAvidPublishAsyncTask']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Lorg/json/JSONObject;", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lorg/json/JSONObject;");
				try {

					// Same dispatch choice as the other getters; the JSON object comes back as a
					// wrapper that owns the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTimestamp;
		#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			// This delegate returns a double, matching the D in getTimestamp's signature, where
			// the other callbacks return an object handle.
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// A double crosses JNI by value, so it is returned directly and no local reference has to
		/// be created.
		/// </summary>
		static double n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AbstractAvidPublishAsyncTask __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Walking.Async.AbstractAvidPublishAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timestamp;
		}
#pragma warning restore 0169

		static IntPtr id_getTimestamp;
		public virtual unsafe double Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.walking.async']/class[@name='AbstractAvidPublishAsyncTask']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()D", "GetGetTimestampHandler")]
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()D");
				try {

					// CallDoubleMethod and CallNonvirtualDoubleMethod are the primitive forms of
					// the object calls above, so the result needs no wrapper and no ownership
					// transfer.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getTimestamp);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestamp", "()D"));
				} finally {
				}
			}
		}

	}
}
