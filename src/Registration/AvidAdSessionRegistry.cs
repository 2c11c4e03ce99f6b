/*
 * Exposes a Java session registry to .NET over JNI, so managed code can list, look up and register
 * ad sessions and read or set a registry listener. Members that reach Java look up and cache a JNI
 * method ID against the class from class_ref, put their arguments into JValue slots, make the
 * call, and wrap any returned reference as a managed object. The static Instance getter returns
 * the shared Java-side registry. Because the class implements IInternalAvidAdSessionListener,
 * sessions can report to it when they become active, resign active or end. For managed subclasses,
 * each instance member has a static n_ entry point and a lazily built delegate that Java uses to
 * call the managed override, and instance calls switch to non-virtual dispatch so a base call from
 * an override runs the Java code instead of looping back.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Bravenix.Avid.Library.Dalmenex.Registration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']"
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry", DoNotGenerateAcw=true)]
	public class AvidAdSessionRegistry : global::Java.Lang.Object, global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.IInternalAvidAdSessionListener {
		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass fills in on the first read of
		/// class_ref. Zero means the class has not been looked up yet, and every later read reuses
		/// the stored handle.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI method ID of the Java no-argument constructor. It is looked up only when the
		/// exact AvidAdSessionRegistry type is constructed, never for a subclass, and stays zero
		/// until then.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// The base call passes IntPtr.Zero with DoNotTransfer, so at this point no Java object is
		/// bound to the wrapper. The body either finds a handle already set or creates a new Java
		/// instance and binds it with SetHandle.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public AvidAdSessionRegistry () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists for this wrapper, for example
			// when the runtime activates the managed peer of an object that Java created. Creating
			// a second Java object here would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			// Two creation paths follow. A subclass creates by runtime type, and the exact class
			// creates with the cached constructor ID. Both allocate the Java object first and run
			// its constructor second.
			try {
				// A managed subclass needs its Java object to be an instance of its own Java
				// callable wrapper class, not of the base Java class. So this path creates by
				// GetType() and the "()V" signature instead of by class_ref and id_ctor.
				if (GetType () != typeof (AvidAdSessionRegistry)) {
					// The new object's local reference goes to SetHandle with TransferLocalRef, so
					// the wrapper takes ownership of it. The handle is bound before
					// FinishCreateInstance runs the Java constructor, which means the wrapper is
					// already tied to the object while that constructor executes.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					// Runs the Java "()V" constructor on the object that was just allocated. The
					// early return skips the exact-type path below, so the object is never
					// constructed twice.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved against class_ref only once. Later constructions
				// of the exact type reuse the cached value.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// This is the same two-step create as the subclass branch, but it names the
				// registry's own Java class and the cached constructor ID explicitly.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Each read goes through FindClass with java_class_handle passed by reference. The first
		/// read performs the lookup and stores the handle, and later reads return the stored value.
		/// Every method ID in this class is resolved against this reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class that the non-virtual branches target when the runtime type is a
		/// subclass. Those calls reach this class's Java implementation rather than an override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every instance member compares this with GetType(). If they are equal, the member uses a
		/// virtual JNI call; if they differ, the member uses a non-virtual call through
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AvidAdSessionRegistry); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java reference that already exists, so no
		/// Java object is created. The transfer argument decides whether the wrapper takes
		/// ownership of javaReference or leaves the caller responsible for it.
		/// </summary>
		protected AvidAdSessionRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate through which Java calls getAvidAdSessions on a managed subclass. It
		/// is static, so every instance shares it, and it stays null until
		/// GetGetAvidAdSessionsHandler first runs.
		/// </summary>
		static Delegate cb_getAvidAdSessions;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AvidAdSessions names this method as its connector. When a
		/// managed subclass's native methods are registered, this supplies the delegate, built once
		/// with JNINativeWrapper.CreateDelegate around n_GetAvidAdSessions and reused afterwards.
		/// </summary>
		static Delegate GetGetAvidAdSessionsHandler ()
		{
			if (cb_getAvidAdSessions == null)
				cb_getAvidAdSessions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvidAdSessions);
			return cb_getAvidAdSessions;
		}

		/// <summary>
		/// Java enters here with raw JNI pointers. GetObject with DoNotTransfer finds the managed
		/// wrapper without taking ownership of the caller's reference. The property result is then
		/// turned into a new local reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetAvidAdSessions (IntPtr jnienv, IntPtr native__this)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection<Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession>.ToLocalJniHandle (__this.AvidAdSessions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getAvidAdSessions method on class_ref. It is filled on the first
		/// read of AvidAdSessions and reused afterwards.
		/// </summary>
		static IntPtr id_getAvidAdSessions;
		/// <summary>
		/// Each read calls Java getAvidAdSessions and wraps the returned java.util.Collection as a
		/// managed ICollection. Nothing is cached here, so two reads cross JNI twice and produce
		/// separate wrapper objects.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession> AvidAdSessions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='getAvidAdSessions' and count(parameter)=0]"
			[Register ("getAvidAdSessions", "()Ljava/util/Collection;", "GetGetAvidAdSessionsHandler")]
			get {
				// The method ID is resolved once against class_ref. The virtual branch below uses
				// this cached ID.
				if (id_getAvidAdSessions == IntPtr.Zero)
					id_getAvidAdSessions = JNIEnv.GetMethodID (class_ref, "getAvidAdSessions", "()Ljava/util/Collection;");
				try {
					// This dispatch pattern recurs in every instance member. For the exact type, a
					// virtual call lets Java choose the implementation. For a subclass, a
					// non-virtual call against ThresholdClass runs the registry's own Java method,
					// so base.AvidAdSessions from an override does not re-enter the override
					// through the subclass wrapper. The non-virtual branch looks up its method ID
					// on every call instead of caching it.
					if (GetType () == ThresholdType)
						return JavaCollection<Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAvidAdSessions), JniHandleOwnership.TransferLocalRef);
					else
						return JavaCollection<Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvidAdSessions", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls hasActiveSessions on a managed subclass. It
		/// is built once and shared by all instances.
		/// </summary>
		static Delegate cb_hasActiveSessions;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on HasActiveSessions. It creates
		/// the delegate around n_HasActiveSessions on first use and returns the cached one after
		/// that.
		/// </summary>
		static Delegate GetHasActiveSessionsHandler ()
		{
			if (cb_hasActiveSessions == null)
				cb_hasActiveSessions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasActiveSessions);
			return cb_hasActiveSessions;
		}

		/// <summary>
		/// The property's bool goes straight back to Java. No reference is created or released on
		/// the return path.
		/// </summary>
		static bool n_HasActiveSessions (IntPtr jnienv, IntPtr native__this)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasActiveSessions;
		}
#pragma warning restore 0169

		static IntPtr id_hasActiveSessions;
		/// <summary>
		/// Each read calls Java hasActiveSessions with signature ()Z and returns the bool directly.
		/// Unlike the collection getters, nothing needs to be wrapped or handed over in ownership.
		/// </summary>
		public virtual unsafe bool HasActiveSessions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='hasActiveSessions' and count(parameter)=0]"
			[Register ("hasActiveSessions", "()Z", "GetHasActiveSessionsHandler")]
			get {
				if (id_hasActiveSessions == IntPtr.Zero)
					id_hasActiveSessions = JNIEnv.GetMethodID (class_ref, "hasActiveSessions", "()Z");
				try {
					// If the types are the same, the call is virtual through the cached ID.
					// Otherwise it is non-virtual through ThresholdClass, so a base call from an
					// override runs the registry's own Java method.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasActiveSessions);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasActiveSessions", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the static Java getInstance method. It is resolved with GetStaticMethodID
		/// because getInstance belongs to the class rather than to an object.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// This getter has no receiver, so it has no ThresholdType check and no non-virtual branch.
		/// It always calls getInstance on class_ref and wraps the reference that Java returns.
		/// </summary>
		public static global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;");
				try {
					// TransferLocalRef hands the returned local reference to GetObject, which
					// produces the managed registry wrapper. No local reference is left behind for
					// the caller to delete.
					return global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls getInternalAvidAdSessions on a managed
		/// subclass. It is built lazily and shared across instances.
		/// </summary>
		static Delegate cb_getInternalAvidAdSessions;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on InternalAvidAdSessions. It
		/// creates the delegate only on first use.
		/// </summary>
		static Delegate GetGetInternalAvidAdSessionsHandler ()
		{
			if (cb_getInternalAvidAdSessions == null)
				cb_getInternalAvidAdSessions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInternalAvidAdSessions);
			return cb_getInternalAvidAdSessions;
		}

		/// <summary>
		/// Java enters here to reach a managed override. The managed collection is converted with
		/// JavaCollection of InternalAvidAdSession, and the result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetInternalAvidAdSessions (IntPtr jnienv, IntPtr native__this)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection<Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession>.ToLocalJniHandle (__this.InternalAvidAdSessions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getInternalAvidAdSessions method. It is filled on the first read
		/// of InternalAvidAdSessions.
		/// </summary>
		static IntPtr id_getInternalAvidAdSessions;
		/// <summary>
		/// This works like AvidAdSessions but for the internal session type. Each read calls Java
		/// and wraps the returned collection again, with no caching on the managed side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> InternalAvidAdSessions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='getInternalAvidAdSessions' and count(parameter)=0]"
			[Register ("getInternalAvidAdSessions", "()Ljava/util/Collection;", "GetGetInternalAvidAdSessionsHandler")]
			get {
				if (id_getInternalAvidAdSessions == IntPtr.Zero)
					id_getInternalAvidAdSessions = JNIEnv.GetMethodID (class_ref, "getInternalAvidAdSessions", "()Ljava/util/Collection;");
				try {
					// A virtual call is made for the exact type. For a subclass the call is
					// non-virtual through ThresholdClass, so an override calling the base getter
					// reaches Java's implementation.
					if (GetType () == ThresholdType)
						return JavaCollection<Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getInternalAvidAdSessions), JniHandleOwnership.TransferLocalRef);
					else
						return JavaCollection<Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInternalAvidAdSessions", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls isEmpty on a managed subclass. It stays null
		/// until GetIsEmptyHandler first runs.
		/// </summary>
		static Delegate cb_isEmpty;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on IsEmpty. It wraps n_IsEmpty
		/// once and reuses the result.
		/// </summary>
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// The bool from the managed IsEmpty property is returned to Java as is, with no reference
		/// handling.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		static IntPtr id_isEmpty;
		/// <summary>
		/// Each read calls Java isEmpty with signature ()Z and returns the bool. The value is never
		/// stored on the managed side, so it reflects the Java registry at the moment of the call.
		/// </summary>
		public virtual unsafe bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='isEmpty' and count(parameter)=0]"
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				try {
					// This uses the same virtual-versus-non-virtual choice as every instance
					// member, keyed on whether the runtime type is exactly AvidAdSessionRegistry.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEmpty", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls getListener on a managed subclass. It is
		/// built once and shared.
		/// </summary>
		static Delegate cb_getListener;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on the Listener getter. It creates
		/// the delegate around n_GetListener on first use.
		/// </summary>
		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
			return cb_getListener;
		}

		/// <summary>
		/// Java enters here for the getter. ToLocalJniHandle gives Java a new local reference to
		/// the listener's Java object as the return value.
		/// </summary>
		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate through which Java calls setListener on a managed subclass. It is
		/// separate from the getter's delegate because each Java method is registered on its own.
		/// </summary>
		static Delegate cb_setListener_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistryListener_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on the Listener setter. It wraps
		/// n_SetListener once and returns the cached delegate after that.
		/// </summary>
		static Delegate GetSetListener_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistryListener_Handler ()
		{
			if (cb_setListener_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistryListener_ == null)
				cb_setListener_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistryListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistryListener_);
			return cb_setListener_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistryListener_;
		}

		/// <summary>
		/// Both incoming references are wrapped with DoNotTransfer, because the Java caller still
		/// owns them. The value is then assigned through the Listener property, so a managed
		/// override of the setter receives it.
		/// </summary>
		static void n_SetListener_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistryListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Registration.IAvidAdSessionRegistryListener listener = global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Registration.IAvidAdSessionRegistryListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Listener = listener;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getListener method. It is filled on the first read of Listener.
		/// </summary>
		static IntPtr id_getListener;
		/// <summary>
		/// Cached ID of the Java setListener method. It is filled on the first write to Listener,
		/// independently of the getter's ID.
		/// </summary>
		static IntPtr id_setListener_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistryListener_;
		/// <summary>
		/// The getter and setter each resolve, cache and dispatch their own Java method. The
		/// listener is stored only on the Java side, so a read always reflects the Java registry's
		/// current value.
		/// </summary>
		public virtual unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Registration.IAvidAdSessionRegistryListener Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='getListener' and count(parameter)=0]"
			[Register ("getListener", "()Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistryListener;", "GetGetListenerHandler")]
			get {
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistryListener;");
				try {
					// A virtual call is made for the exact type and a non-virtual call for a
					// subclass. The returned local reference is wrapped as
					// IAvidAdSessionRegistryListener, and TransferLocalRef gives ownership of it
					// to the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Registration.IAvidAdSessionRegistryListener> (JNIEnv.CallObjectMethod  (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Registration.IAvidAdSessionRegistryListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListener", "()Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistryListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.registration.AvidAdSessionRegistryListener']]"
			[Register ("setListener", "(Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistryListener;)V", "GetSetListener_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistryListener_Handler")]
			set {
				// The setter resolves its own method ID on first use. Reading the getter does not
				// fill this cache.
				if (id_setListener_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistryListener_ == IntPtr.Zero)
					id_setListener_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistryListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistryListener;)V");
				try {
					// A single JValue slot on the stack carries the argument. It is valid only
					// during this call, which is all the JNI call needs.
					JValue* __args = stackalloc JValue [1];
					// JValue built from the listener carries that object's JNI handle to Java as
					// the single argument of setListener.
					__args [0] = new JValue (value);
					// A virtual call is made when the runtime type is exact. Otherwise a
					// non-virtual call goes through ThresholdClass, so a base setter call from an
					// override stores the value in Java instead of looping back.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistryListener_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistryListener;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls findAvidAdSessionById on a managed subclass.
		/// It stays null until its handler method runs.
		/// </summary>
		static Delegate cb_findAvidAdSessionById_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on FindAvidAdSessionById. It wraps
		/// n_FindAvidAdSessionById_Ljava_lang_String_ once.
		/// </summary>
		static Delegate GetFindAvidAdSessionById_Ljava_lang_String_Handler ()
		{
			if (cb_findAvidAdSessionById_Ljava_lang_String_ == null)
				cb_findAvidAdSessionById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindAvidAdSessionById_Ljava_lang_String_);
			return cb_findAvidAdSessionById_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here with a raw string reference. That reference is read without taking
		/// ownership, the managed override is called, and the found session goes back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_FindAvidAdSessionById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_avidAdSessionId)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string into a .NET string and leaves
			// the caller's reference alone, since Java still owns it.
			string avidAdSessionId = JNIEnv.GetString (native_avidAdSessionId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindAvidAdSessionById (avidAdSessionId));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java findAvidAdSessionById method. It is filled on the first call.
		/// </summary>
		static IntPtr id_findAvidAdSessionById_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='findAvidAdSessionById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findAvidAdSessionById", "(Ljava/lang/String;)Lcom/bravenix/avid/library/dalmenex/session/AbstractAvidAdSession;", "GetFindAvidAdSessionById_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession FindAvidAdSessionById (string avidAdSessionId)
		{
			// The method ID is resolved once against class_ref. The virtual branch uses this
			// cached value.
			if (id_findAvidAdSessionById_Ljava_lang_String_ == IntPtr.Zero)
				id_findAvidAdSessionById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findAvidAdSessionById", "(Ljava/lang/String;)Lcom/bravenix/avid/library/dalmenex/session/AbstractAvidAdSession;");
			// The .NET string is copied into a new Java string through a local reference that this
			// method owns. The finally block below must release that reference.
			IntPtr native_avidAdSessionId = JNIEnv.NewString (avidAdSessionId);
			try {
				// One JValue slot holds the Java string handle as the only argument of
				// findAvidAdSessionById.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_avidAdSessionId);
				global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession __ret;
				// A virtual call is made for the exact type and a non-virtual call for a subclass.
				// In both cases the returned session reference is given to GetObject with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession> (JNIEnv.CallObjectMethod  (Handle, id_findAvidAdSessionById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findAvidAdSessionById", "(Ljava/lang/String;)Lcom/bravenix/avid/library/dalmenex/session/AbstractAvidAdSession;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The Java string reference is deleted in finally, so it is released whether the
				// call returns or throws. Repeated lookups therefore do not accumulate local
				// references.
				JNIEnv.DeleteLocalRef (native_avidAdSessionId);
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls findInternalAvidAdSessionById on a managed
		/// subclass. It is built once and shared.
		/// </summary>
		static Delegate cb_findInternalAvidAdSessionById_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on FindInternalAvidAdSessionById.
		/// It creates the delegate only on first use.
		/// </summary>
		static Delegate GetFindInternalAvidAdSessionById_Ljava_lang_String_Handler ()
		{
			if (cb_findInternalAvidAdSessionById_Ljava_lang_String_ == null)
				cb_findInternalAvidAdSessionById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindInternalAvidAdSessionById_Ljava_lang_String_);
			return cb_findInternalAvidAdSessionById_Ljava_lang_String_;
		}

		/// <summary>
		/// This mirrors the public-session lookup callback. The incoming id string is copied
		/// without taking ownership, and the internal session found by the override goes back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_FindInternalAvidAdSessionById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_avidAdSessionId)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string avidAdSessionId = JNIEnv.GetString (native_avidAdSessionId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindInternalAvidAdSessionById (avidAdSessionId));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java findInternalAvidAdSessionById method. It is filled on the first
		/// call.
		/// </summary>
		static IntPtr id_findInternalAvidAdSessionById_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='findInternalAvidAdSessionById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findInternalAvidAdSessionById", "(Ljava/lang/String;)Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;", "GetFindInternalAvidAdSessionById_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession FindInternalAvidAdSessionById (string avidAdSessionId)
		{
			if (id_findInternalAvidAdSessionById_Ljava_lang_String_ == IntPtr.Zero)
				id_findInternalAvidAdSessionById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findInternalAvidAdSessionById", "(Ljava/lang/String;)Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;");
			// As in FindAvidAdSessionById, the id becomes a Java string under a local reference
			// that this method owns and releases in finally.
			IntPtr native_avidAdSessionId = JNIEnv.NewString (avidAdSessionId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_avidAdSessionId);
				global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession __ret;
				// This uses the same dispatch choice as the other members. The returned reference
				// is wrapped as InternalAvidAdSession with TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (JNIEnv.CallObjectMethod  (Handle, id_findInternalAvidAdSessionById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findInternalAvidAdSessionById", "(Ljava/lang/String;)Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the string's local reference here keeps every call from leaving one
				// Java string reference behind, including calls where Java throws.
				JNIEnv.DeleteLocalRef (native_avidAdSessionId);
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls findInternalAvidAdSessionByView on a managed
		/// subclass. It is built lazily.
		/// </summary>
		static Delegate cb_findInternalAvidAdSessionByView_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on
		/// FindInternalAvidAdSessionByView. It wraps the n_ callback once.
		/// </summary>
		static Delegate GetFindInternalAvidAdSessionByView_Landroid_view_View_Handler ()
		{
			if (cb_findInternalAvidAdSessionByView_Landroid_view_View_ == null)
				cb_findInternalAvidAdSessionByView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindInternalAvidAdSessionByView_Landroid_view_View_);
			return cb_findInternalAvidAdSessionByView_Landroid_view_View_;
		}

		/// <summary>
		/// Java enters here with raw references for the registry and the view. Both are wrapped
		/// without taking ownership before the managed override is called.
		/// </summary>
		static IntPtr n_FindInternalAvidAdSessionByView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Android View arrives as a raw reference and is wrapped with DoNotTransfer, so
			// the Java caller keeps ownership of it.
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindInternalAvidAdSessionByView (view));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java findInternalAvidAdSessionByView method. It is filled on the first
		/// call.
		/// </summary>
		static IntPtr id_findInternalAvidAdSessionByView_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='findInternalAvidAdSessionByView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("findInternalAvidAdSessionByView", "(Landroid/view/View;)Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;", "GetFindInternalAvidAdSessionByView_Landroid_view_View_Handler")]
		public virtual unsafe global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession FindInternalAvidAdSessionByView (global::Android.Views.View view)
		{
			if (id_findInternalAvidAdSessionByView_Landroid_view_View_ == IntPtr.Zero)
				id_findInternalAvidAdSessionByView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "findInternalAvidAdSessionByView", "(Landroid/view/View;)Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;");
			// Unlike the id lookups, this method creates no new local reference. The view's
			// existing handle is passed as is, so the finally block has nothing to release.
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue built from the view carries that view's own JNI handle to Java.
				__args [0] = new JValue (view);
				global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession __ret;
				// A virtual call is made for the exact type and a non-virtual call for a subclass.
				// The result is wrapped as InternalAvidAdSession, with ownership of the returned
				// local reference passing to the wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (JNIEnv.CallObjectMethod  (Handle, id_findInternalAvidAdSessionByView_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findInternalAvidAdSessionByView", "(Landroid/view/View;)Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls registerAvidAdSession on a managed subclass.
		/// It is built once and shared.
		/// </summary>
		static Delegate cb_registerAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_AbstractAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on RegisterAvidAdSession. It wraps
		/// the two-argument n_ callback on first use.
		/// </summary>
		static Delegate GetRegisterAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_AbstractAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler ()
		{
			if (cb_registerAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_AbstractAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == null)
				cb_registerAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_AbstractAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_AbstractAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_);
			return cb_registerAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_AbstractAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		}

		/// <summary>
		/// Java enters here with two session references. Each is wrapped with DoNotTransfer, and
		/// both are forwarded in the same order to the managed RegisterAvidAdSession.
		/// </summary>
		static void n_RegisterAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_AbstractAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_avidAdSession, IntPtr native_internalAvidAdSession)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession avidAdSession = global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession> (native_avidAdSession, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession internalAvidAdSession = global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (native_internalAvidAdSession, JniHandleOwnership.DoNotTransfer);
			__this.RegisterAvidAdSession (avidAdSession, internalAvidAdSession);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java registerAvidAdSession method with its two-parameter signature. It
		/// is filled on the first call.
		/// </summary>
		static IntPtr id_registerAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_AbstractAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='registerAvidAdSession' and count(parameter)=2 and parameter[1][@type='com.bravenix.avid.library.dalmenex.session.AbstractAvidAdSession'] and parameter[2][@type='com.bravenix.avid.library.dalmenex.session.internal.InternalAvidAdSession']]"
		[Register ("registerAvidAdSession", "(Lcom/bravenix/avid/library/dalmenex/session/AbstractAvidAdSession;Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V", "GetRegisterAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_AbstractAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler")]
		public virtual unsafe void RegisterAvidAdSession (global::Com.Bravenix.Avid.Library.Dalmenex.Session.AbstractAvidAdSession avidAdSession, global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession internalAvidAdSession)
		{
			// The ID is resolved once, using the full signature with both session types. The
			// virtual branch reuses it.
			if (id_registerAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_AbstractAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == IntPtr.Zero)
				id_registerAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_AbstractAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNIEnv.GetMethodID (class_ref, "registerAvidAdSession", "(Lcom/bravenix/avid/library/dalmenex/session/AbstractAvidAdSession;Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V");
			try {
				// Two JValue slots are allocated on the stack, one for each parameter. Their order
				// must match the Java signature.
				JValue* __args = stackalloc JValue [2];
				// The public session goes in slot 0 and the internal session in slot 1, matching
				// the order in the registerAvidAdSession signature. Swapping them would pass each
				// object where Java expects the other type.
				__args [0] = new JValue (avidAdSession);
				__args [1] = new JValue (internalAvidAdSession);
				// A virtual call is made for the exact type. For a subclass the call is
				// non-virtual through ThresholdClass, so an override calling base registers the
				// pair in the Java registry.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_AbstractAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerAvidAdSession", "(Lcom/bravenix/avid/library/dalmenex/session/AbstractAvidAdSession;Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls sessionDidEnd on a managed subclass. It
		/// belongs to the IInternalAvidAdSessionListener side of the class.
		/// </summary>
		static Delegate cb_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on SessionDidEnd. It builds the
		/// delegate once.
		/// </summary>
		static Delegate GetSessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler ()
		{
			if (cb_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == null)
				cb_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_);
			return cb_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		}

		/// <summary>
		/// Java enters here when a session reports that it ended. The session reference is wrapped
		/// without ownership and passed to the managed SessionDidEnd.
		/// </summary>
		static void n_SessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession session = global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.SessionDidEnd (session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java sessionDidEnd method. It is filled on the first call.
		/// </summary>
		static IntPtr id_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='sessionDidEnd' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.session.internal.InternalAvidAdSession']]"
		[Register ("sessionDidEnd", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V", "GetSessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler")]
		public virtual unsafe void SessionDidEnd (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession session)
		{
			if (id_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == IntPtr.Zero)
				id_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNIEnv.GetMethodID (class_ref, "sessionDidEnd", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (session);
				// The dispatch choice is the same as in the other members. The single argument is
				// the session's JNI handle.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sessionDidEnd", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls sessionHasBecomeActive on a managed
		/// subclass. It is built once and shared.
		/// </summary>
		static Delegate cb_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on SessionHasBecomeActive. It
		/// wraps the n_ callback on first use.
		/// </summary>
		static Delegate GetSessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler ()
		{
			if (cb_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == null)
				cb_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_);
			return cb_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		}

		/// <summary>
		/// Java enters here when a session reports that it became active. The session is wrapped
		/// with DoNotTransfer and passed to the managed override.
		/// </summary>
		static void n_SessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession session = global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.SessionHasBecomeActive (session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java sessionHasBecomeActive method. It is filled on the first call.
		/// </summary>
		static IntPtr id_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='sessionHasBecomeActive' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.session.internal.InternalAvidAdSession']]"
		[Register ("sessionHasBecomeActive", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V", "GetSessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler")]
		public virtual unsafe void SessionHasBecomeActive (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession session)
		{
			if (id_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == IntPtr.Zero)
				id_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNIEnv.GetMethodID (class_ref, "sessionHasBecomeActive", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (session);
				// A virtual call is made for the exact type and a non-virtual call for a subclass,
				// so an override that calls base still reaches Java's implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sessionHasBecomeActive", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls sessionHasResignedActive on a managed
		/// subclass. It stays null until first requested.
		/// </summary>
		static Delegate cb_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on SessionHasResignedActive. It
		/// creates the delegate once.
		/// </summary>
		static Delegate GetSessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler ()
		{
			if (cb_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == null)
				cb_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_);
			return cb_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		}

		/// <summary>
		/// Java enters here when a session reports that it resigned active. The reference is
		/// wrapped without ownership and passed to the managed method.
		/// </summary>
		static void n_SessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			AvidAdSessionRegistry __this = global::Java.Lang.Object.GetObject<AvidAdSessionRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession session = global::Java.Lang.Object.GetObject<Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.SessionHasResignedActive (session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java sessionHasResignedActive method. It is filled on the first call.
		/// </summary>
		static IntPtr id_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/class[@name='AvidAdSessionRegistry']/method[@name='sessionHasResignedActive' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.session.internal.InternalAvidAdSession']]"
		[Register ("sessionHasResignedActive", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V", "GetSessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler")]
		public virtual unsafe void SessionHasResignedActive (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession session)
		{
			if (id_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ == IntPtr.Zero)
				id_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_ = JNIEnv.GetMethodID (class_ref, "sessionHasResignedActive", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (session);
				// The same threshold check picks a virtual or non-virtual call. The session's
				// handle is the single argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sessionHasResignedActive", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V"), __args);
			} finally {
			}
		}

		
		/// <summary>
		/// Returns a new IAvidAdSessionRegistryListenerImplementor constructed with this registry
		/// instance as its argument. Each call creates a separate object.
		/// </summary>
		IAvidAdSessionRegistryListenerImplementor __CreateIAvidAdSessionRegistryListenerImplementor ()
		{
			return new IAvidAdSessionRegistryListenerImplementor (this);
		}
	}
}
