/*
 * Exposes a Java listener class to C# so that ad playback events can be recorded from managed code
 * and overridden in managed subclasses. Each Java method appears here in three cooperating parts:
 * a public virtual method that calls into Java through JNI, a static n_ callback that Java invokes
 * to reach a managed override, and a Get...Handler method that builds and caches the delegate for
 * that callback. All state shared between calls is static: the Java class handle, one JNI method
 * ID per method, and one delegate per callback, each filled on first use. An instance must have
 * its Java Handle set by a constructor before any Record method runs, because every call passes
 * Handle to JNI.
 */
using System;
using Android.Runtime;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge;
using Java.Lang;

namespace Com.Bravenix.Avid.Library.Dalmenex.Video
{
    /// <summary>
    /// Register ties this type to the named Java class. DoNotGenerateAcw = true means no Java
    /// callable wrapper is produced for this type, so the existing Java class serves directly as
    /// the peer. The class derives from the base listener binding and implements
    /// IAvidVideoPlaybackListener.
    /// </summary>
    [global::Android.Runtime.Register("com/bravenix/avid/library/dalmenex/video/AvidVideoPlaybackListenerImpl", DoNotGenerateAcw = true)]
    public class AvidVideoPlaybackListenerImpl : global::Com.Bravenix.Avid.Library.Dalmenex.Base.AvidBaseListenerImpl, global::Com.Bravenix.Avid.Library.Dalmenex.Video.IAvidVideoPlaybackListener
    {

        // Metadata.xml XPath class reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']"
        [global::Android.Runtime.Register("AD_CLICK_THRU")]
        public const string AdClickThru = "AdClickThru";
        /// <summary>
        /// The Register attribute on each constant names the Java static field it mirrors. Because
        /// the C# value is a const, callers get the string inlined at compile time and nothing is
        /// read from Java at run time. This value starts in lower case, unlike the event names, and
        /// has the same text as the adDuration parameter of RecordAdDurationChangeEvent below.
        /// </summary>
        [global::Android.Runtime.Register("AD_DURATION")]
        public const string AdDuration = "adDuration";
        /// <summary>
        /// Each event-name constant from here on holds the same text as its C# name; for example,
        /// AdDurationChange holds "AdDurationChange".
        /// </summary>
        [global::Android.Runtime.Register("AD_DURATION_CHANGE")]
        public const string AdDurationChange = "AdDurationChange";
        [global::Android.Runtime.Register("AD_ENTERED_FULLSCREEN")]
        public const string AdEnteredFullscreen = "AdEnteredFullscreen";
        [global::Android.Runtime.Register("AD_ERROR")]
        public const string AdError = "AdError";
        [global::Android.Runtime.Register("AD_EXITED_FULLSCREEN")]
        public const string AdExitedFullscreen = "AdExitedFullscreen";
        [global::Android.Runtime.Register("AD_EXPANDED_CHANGE")]
        public const string AdExpandedChange = "AdExpandedChange";
        [global::Android.Runtime.Register("AD_IMPRESSION")]
        public const string AdImpression = "AdImpression";
        [global::Android.Runtime.Register("AD_LOADED")]
        public const string AdLoaded = "AdLoaded";
        [global::Android.Runtime.Register("AD_PAUSED")]
        public const string AdPaused = "AdPaused";
        [global::Android.Runtime.Register("AD_PLAYING")]
        public const string AdPlaying = "AdPlaying";
        /// <summary>
        /// Lower case like AdDuration, and the same text as the adRemainingTime parameter of
        /// RecordAdDurationChangeEvent.
        /// </summary>
        [global::Android.Runtime.Register("AD_REMAINING_TIME")]
        public const string AdRemainingTime = "adRemainingTime";
        [global::Android.Runtime.Register("AD_SKIPPED")]
        public const string AdSkipped = "AdSkipped";
        [global::Android.Runtime.Register("AD_STARTED")]
        public const string AdStarted = "AdStarted";
        [global::Android.Runtime.Register("AD_STOPPED")]
        public const string AdStopped = "AdStopped";
        [global::Android.Runtime.Register("AD_USER_ACCEPT_INVITATION")]
        public const string AdUserAcceptInvitation = "AdUserAcceptInvitation";
        [global::Android.Runtime.Register("AD_USER_CLOSE")]
        public const string AdUserClose = "AdUserClose";
        [global::Android.Runtime.Register("AD_USER_MINIMIZE")]
        public const string AdUserMinimize = "AdUserMinimize";
        /// <summary>
        /// The completion constant is AdVideoComplete, while the Java method below is
        /// recordAdCompleteEvent; the two names differ.
        /// </summary>
        [global::Android.Runtime.Register("AD_VIDEO_COMPLETE")]
        public const string AdVideoComplete = "AdVideoComplete";
        /// <summary>
        /// The progress names AdVideoStart, AdVideoFirstQuartile, AdVideoMidpoint and
        /// AdVideoThirdQuartile each have a no-argument Record...Event method further down with the
        /// matching name.
        /// </summary>
        [global::Android.Runtime.Register("AD_VIDEO_FIRST_QUARTILE")]
        public const string AdVideoFirstQuartile = "AdVideoFirstQuartile";
        [global::Android.Runtime.Register("AD_VIDEO_MIDPOINT")]
        public const string AdVideoMidpoint = "AdVideoMidpoint";
        [global::Android.Runtime.Register("AD_VIDEO_START")]
        public const string AdVideoStart = "AdVideoStart";
        [global::Android.Runtime.Register("AD_VIDEO_THIRD_QUARTILE")]
        public const string AdVideoThirdQuartile = "AdVideoThirdQuartile";
        [global::Android.Runtime.Register("AD_VOLUME_CHANGE")]
        public const string AdVolumeChange = "AdVolumeChange";
        /// <summary>
        /// Lower case, with the same text as the message parameter of RecordAdError.
        /// </summary>
        [global::Android.Runtime.Register("MESSAGE")]
        public const string Message = "message";
        /// <summary>
        /// Lower case, with the same text as the volume parameter of RecordAdVolumeChangeEvent.
        /// </summary>
        [global::Android.Runtime.Register("VOLUME")]
        public const string Volume = "volume";
        /// <summary>
        /// Cache for the Java class reference, filled by JNIEnv.FindClass through class_ref on
        /// first access. The new modifier hides the base class field of the same name, so this type
        /// looks up its own Java class and not the base one.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Resolves the Java class from its JNI path. The ref argument lets FindClass store the
        /// result in java_class_handle and hand that stored value back on later reads, so the
        /// lookup runs only while the cache is still IntPtr.Zero.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/bravenix/avid/library/dalmenex/video/AvidVideoPlaybackListenerImpl", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding sits in the class hierarchy.
        /// Every Record method compares GetType() with ThresholdType to choose between a virtual
        /// and a non-virtual JNI call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Because this returns the exact binding type, any managed subclass has a runtime type
        /// that differs from ThresholdType. That difference is what sends a subclass's calls down
        /// the non-virtual path.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(AvidVideoPlaybackListenerImpl); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists. transfer
        /// states whether the wrapper takes over the given reference or leaves it with the caller.
        /// No Java constructor runs here.
        /// </summary>
        protected AvidVideoPlaybackListenerImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        /// <summary>
        /// Cached JNI method ID of the two-argument Java constructor. It is looked up on the first
        /// construction of this exact type and reused afterwards.
        /// </summary>
        static IntPtr id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_jsbridge_AvidBridgeManager_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/constructor[@name='AvidVideoPlaybackListenerImpl' and count(parameter)=2 and parameter[1][@type='com.bravenix.avid.library.dalmenex.session.internal.InternalAvidAdSession'] and parameter[2][@type='com.bravenix.avid.library.dalmenex.session.internal.jsbridge.AvidBridgeManager']]"
        [Register(".ctor", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;Lcom/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidBridgeManager;)V", "")]
        public unsafe AvidVideoPlaybackListenerImpl(global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession avidAdSession, global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Jsbridge.AvidBridgeManager publisher) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Passing IntPtr.Zero to the base leaves Handle empty unless a Java object is already
            // attached, for example when Java created the instance and the runtime is building its
            // managed peer. In that case a second Java object must not be built, so the
            // constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Both arguments go into a two-slot JValue array on the stack, in the order the
                // JNI signature lists them: the session first, then the bridge manager.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(avidAdSession);
                __args[1] = new JValue(publisher);
                // A managed subclass needs an instance of its own Java type, not of this class, so
                // that Java can reach its overrides. StartCreateInstance with GetType() resolves
                // that type's Java class and uses the same constructor signature.
                if (GetType() != typeof(AvidVideoPlaybackListenerImpl))
                {
                    // TransferLocalRef hands the new local reference to this wrapper, which takes
                    // ownership of it. Handle is valid from this point.
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;Lcom/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidBridgeManager;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // FinishCreateInstance runs the Java constructor, with the same arguments, on
                    // the object that StartCreateInstance allocated. Because allocation comes
                    // first and initialisation second, Handle is already set if the Java
                    // constructor calls back into managed code.
                    JNIEnv.FinishCreateInstance(Handle, "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;Lcom/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidBridgeManager;)V", __args);
                    // Returning here skips the exact-type path below, which would otherwise build
                    // a second Java object for the same instance.
                    return;
                }

                // Exact-type path: "<init>" is the JNI name for a constructor. Its ID is looked up
                // once and kept in the static field for every later construction.
                if (id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_jsbridge_AvidBridgeManager_ == IntPtr.Zero)
                    id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_jsbridge_AvidBridgeManager_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;Lcom/bravenix/avid/library/dalmenex/session/internal/jsbridge/AvidBridgeManager;)V");
                // Uses the same allocate-then-initialise split as the subclass path, but targets
                // class_ref with the cached constructor ID.
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_jsbridge_AvidBridgeManager_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Lcom_bravenix_avid_library_dalmenex_session_internal_jsbridge_AvidBridgeManager_, __args);
            }
            finally
            {
            }
        }



        #pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of RecordAdClickThruEvent. When a managed
        /// subclass overrides that method, this supplies the delegate that the Java native method
        /// is bound to. The delegate is created once and kept in a static field, which also keeps
        /// it from being garbage-collected while native code holds it.
        /// </summary>
        static Delegate GetRecordAdClickThruEventHandler()
        {
            if (cb_recordAdClickThruEvent == null)
                cb_recordAdClickThruEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdClickThruEvent);
            return cb_recordAdClickThruEvent;
        }

        /// <summary>
        /// Entry point that Java calls for recordAdClickThruEvent on a managed subclass. It finds
        /// the managed peer of the Java object and calls the virtual method, so the subclass
        /// override runs.
        /// </summary>
        static void n_RecordAdClickThruEvent(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the reference belongs to the JNI caller, so looking up the peer must
            // neither take ownership of it nor free it.
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdClickThruEvent();
        }
        #pragma warning restore 0169

        /// <summary>
        /// Callback delegate cache, null until GetRecordAdClickThruEventHandler first runs.
        /// </summary>
        static Delegate cb_recordAdClickThruEvent;
        /// <summary>
        /// JNI method ID cache; IntPtr.Zero means the ID has not been looked up yet.
        /// </summary>
        static IntPtr id_recordAdClickThruEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdClickThruEvent' and count(parameter)=0]"
        [Register("recordAdClickThruEvent", "()V", "GetRecordAdClickThruEventHandler")]
        public virtual unsafe void RecordAdClickThruEvent()
        {
            // The ID is resolved against class_ref, this binding's own Java class, and then reused
            // for later calls on every instance.
            if (id_recordAdClickThruEvent == IntPtr.Zero)
                id_recordAdClickThruEvent = JNIEnv.GetMethodID(class_ref, "recordAdClickThruEvent", "()V");
            try
            {

                // For an instance of exactly this type, a normal virtual JNI call lets Java pick
                // the implementation. A managed subclass instead gets a non-virtual call pinned to
                // ThresholdClass. That is how base.RecordAdClickThruEvent() inside an override
                // reaches the Java implementation; a virtual call there would go back through the
                // subclass's Java type into the override and recurse.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdClickThruEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdClickThruEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Works like the click-through connector but is bound to n_RecordAdCompleteEvent. Its
        /// Action&lt;IntPtr, IntPtr&gt; carries only the JNI environment and the Java this, because
        /// the Java method takes no arguments.
        /// </summary>
        static Delegate GetRecordAdCompleteEventHandler()
        {
            if (cb_recordAdCompleteEvent == null)
                cb_recordAdCompleteEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdCompleteEvent);
            return cb_recordAdCompleteEvent;
        }

        /// <summary>
        /// Java-to-managed path for recordAdCompleteEvent. Any override runs with no arguments.
        /// </summary>
        static void n_RecordAdCompleteEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdCompleteEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdCompleteEvent;
        static IntPtr id_recordAdCompleteEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdCompleteEvent' and count(parameter)=0]"
        [Register("recordAdCompleteEvent", "()V", "GetRecordAdCompleteEventHandler")]
        public virtual unsafe void RecordAdCompleteEvent()
        {
            // The method ID is cached on the first call from any instance. Later calls, including
            // calls on other instances, skip the lookup.
            if (id_recordAdCompleteEvent == IntPtr.Zero)
                id_recordAdCompleteEvent = JNIEnv.GetMethodID(class_ref, "recordAdCompleteEvent", "()V");
            try
            {

                // The non-virtual branch looks up the method ID on ThresholdClass on every call
                // instead of reading the cached field. While ThresholdClass returns class_ref, as
                // it does in this type, both lookups name the same Java method.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdCompleteEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdCompleteEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Connector for the two-string callback. The delegate has two extra IntPtr slots, one for
        /// each Java String argument.
        /// </summary>
        static Delegate GetRecordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_RecordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_);
            return cb_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts each Java String argument to a managed string before dispatching. The order
        /// stays adDuration then adRemainingTime, matching the JNI signature.
        /// </summary>
        static void n_RecordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_adDuration, IntPtr native_adRemainingTime)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString with DoNotTransfer copies the characters without releasing the Java
            // reference, which the JNI caller still owns.
            string adDuration = JNIEnv.GetString(native_adDuration, JniHandleOwnership.DoNotTransfer);
            string adRemainingTime = JNIEnv.GetString(native_adRemainingTime, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdDurationChangeEvent(adDuration, adRemainingTime);
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdDurationChangeEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register("recordAdDurationChangeEvent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRecordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void RecordAdDurationChangeEvent(string adDuration, string adRemainingTime)
        {
            // The lookup uses the full (String, String) signature; a signature with different
            // parameters would resolve a different Java method, or none at all.
            if (id_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "recordAdDurationChangeEvent", "(Ljava/lang/String;Ljava/lang/String;)V");
            // Each managed string becomes a new Java String local reference. This method is
            // responsible for releasing them, which the finally block below does.
            IntPtr native_adDuration = JNIEnv.NewString(adDuration);
            IntPtr native_adRemainingTime = JNIEnv.NewString(adRemainingTime);
            try
            {
                // Two JValue slots in signature order: duration first, remaining time second.
                // Because both parameters are Strings, swapping the slots would still compile but
                // would pass each value to the wrong Java parameter.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_adDuration);
                __args[1] = new JValue(native_adRemainingTime);
                // Uses the same exact-type check as the other Record methods. Both branches pass
                // the same argument array, so a subclass and this type send identical values to
                // Java.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdDurationChangeEvent_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdDurationChangeEvent", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // The two local references are deleted in finally, so they are released even when
                // the Java call throws. Repeated calls therefore do not fill the JNI local
                // reference table.
                JNIEnv.DeleteLocalRef(native_adDuration);
                JNIEnv.DeleteLocalRef(native_adRemainingTime);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the entered-fullscreen callback. The delegate is built on the first
        /// request only.
        /// </summary>
        static Delegate GetRecordAdEnteredFullscreenEventHandler()
        {
            if (cb_recordAdEnteredFullscreenEvent == null)
                cb_recordAdEnteredFullscreenEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdEnteredFullscreenEvent);
            return cb_recordAdEnteredFullscreenEvent;
        }

        /// <summary>
        /// Called from Java with no arguments. Nothing in this type makes this call alternate with
        /// the exited-fullscreen callback; each one is dispatched independently.
        /// </summary>
        static void n_RecordAdEnteredFullscreenEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdEnteredFullscreenEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdEnteredFullscreenEvent;
        static IntPtr id_recordAdEnteredFullscreenEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdEnteredFullscreenEvent' and count(parameter)=0]"
        [Register("recordAdEnteredFullscreenEvent", "()V", "GetRecordAdEnteredFullscreenEventHandler")]
        public virtual unsafe void RecordAdEnteredFullscreenEvent()
        {
            // Method ID cache for recordAdEnteredFullscreenEvent. The no-argument signature ()V is
            // used both here and in the non-virtual branch.
            if (id_recordAdEnteredFullscreenEvent == IntPtr.Zero)
                id_recordAdEnteredFullscreenEvent = JNIEnv.GetMethodID(class_ref, "recordAdEnteredFullscreenEvent", "()V");
            try
            {

                // Same virtual or non-virtual choice as the other no-argument events. No argument
                // array is needed, so the short CallVoidMethod overloads are used.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdEnteredFullscreenEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdEnteredFullscreenEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Connector for the one-string error callback. The delegate's third IntPtr carries the
        /// Java message reference.
        /// </summary>
        static Delegate GetRecordAdError_Ljava_lang_String_Handler()
        {
            if (cb_recordAdError_Ljava_lang_String_ == null)
                cb_recordAdError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RecordAdError_Ljava_lang_String_);
            return cb_recordAdError_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java message to a managed string and forwards it, so an override receives
        /// the text exactly as Java passed it.
        /// </summary>
        static void n_RecordAdError_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the Java String reference with the JNI caller. Only a managed
            // copy is made here.
            string message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdError(message);
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdError_Ljava_lang_String_;
        static IntPtr id_recordAdError_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("recordAdError", "(Ljava/lang/String;)V", "GetRecordAdError_Ljava_lang_String_Handler")]
        public virtual unsafe void RecordAdError(string message)
        {
            // The signature (Ljava/lang/String;)V matches the single message parameter. The ID is
            // cached after the first lookup.
            if (id_recordAdError_Ljava_lang_String_ == IntPtr.Zero)
                id_recordAdError_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "recordAdError", "(Ljava/lang/String;)V");
            // Creates one local reference for the message; the finally block below releases it.
            IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                // Single-slot argument array holding the Java String for message.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_message);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdError_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdError", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Released in finally so that an exception from the Java call does not leave the
                // reference behind.
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the exited-fullscreen callback. It has the same shape as the
        /// entered-fullscreen one: only the environment and this are passed.
        /// </summary>
        static Delegate GetRecordAdExitedFullscreenEventHandler()
        {
            if (cb_recordAdExitedFullscreenEvent == null)
                cb_recordAdExitedFullscreenEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdExitedFullscreenEvent);
            return cb_recordAdExitedFullscreenEvent;
        }

        /// <summary>
        /// Java-to-managed path for recordAdExitedFullscreenEvent. It resolves the peer and calls
        /// the virtual method.
        /// </summary>
        static void n_RecordAdExitedFullscreenEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdExitedFullscreenEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdExitedFullscreenEvent;
        static IntPtr id_recordAdExitedFullscreenEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdExitedFullscreenEvent' and count(parameter)=0]"
        [Register("recordAdExitedFullscreenEvent", "()V", "GetRecordAdExitedFullscreenEventHandler")]
        public virtual unsafe void RecordAdExitedFullscreenEvent()
        {
            // ID cached once. Both dispatch branches below use the ()V signature.
            if (id_recordAdExitedFullscreenEvent == IntPtr.Zero)
                id_recordAdExitedFullscreenEvent = JNIEnv.GetMethodID(class_ref, "recordAdExitedFullscreenEvent", "()V");
            try
            {

                // A subclass calling base.RecordAdExitedFullscreenEvent() takes the non-virtual
                // branch, so it reaches Java's implementation and does not loop back into its own
                // override.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdExitedFullscreenEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdExitedFullscreenEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the expanded-change callback.
        /// </summary>
        static Delegate GetRecordAdExpandedChangeEventHandler()
        {
            if (cb_recordAdExpandedChangeEvent == null)
                cb_recordAdExpandedChangeEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdExpandedChangeEvent);
            return cb_recordAdExpandedChangeEvent;
        }

        /// <summary>
        /// The Java method passes no value describing the new expanded state, so an override
        /// receives only the notification itself.
        /// </summary>
        static void n_RecordAdExpandedChangeEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdExpandedChangeEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdExpandedChangeEvent;
        static IntPtr id_recordAdExpandedChangeEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdExpandedChangeEvent' and count(parameter)=0]"
        [Register("recordAdExpandedChangeEvent", "()V", "GetRecordAdExpandedChangeEventHandler")]
        public virtual unsafe void RecordAdExpandedChangeEvent()
        {
            // ID cache for recordAdExpandedChangeEvent, filled on first use.
            if (id_recordAdExpandedChangeEvent == IntPtr.Zero)
                id_recordAdExpandedChangeEvent = JNIEnv.GetMethodID(class_ref, "recordAdExpandedChangeEvent", "()V");
            try
            {

                // Virtual call for the exact type; non-virtual call pinned to ThresholdClass for
                // subclasses.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdExpandedChangeEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdExpandedChangeEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// The delegate is created on the first request and then returned for every later request,
        /// so the same delegate instance is always handed out.
        /// </summary>
        static Delegate GetRecordAdImpressionEventHandler()
        {
            if (cb_recordAdImpressionEvent == null)
                cb_recordAdImpressionEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdImpressionEvent);
            return cb_recordAdImpressionEvent;
        }

        /// <summary>
        /// Entry point for the impression callback from Java. It resolves the managed peer without
        /// taking ownership of the reference.
        /// </summary>
        static void n_RecordAdImpressionEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdImpressionEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdImpressionEvent;
        static IntPtr id_recordAdImpressionEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdImpressionEvent' and count(parameter)=0]"
        [Register("recordAdImpressionEvent", "()V", "GetRecordAdImpressionEventHandler")]
        public virtual unsafe void RecordAdImpressionEvent()
        {
            // The method ID is cached in a static field and shared by all instances.
            if (id_recordAdImpressionEvent == IntPtr.Zero)
                id_recordAdImpressionEvent = JNIEnv.GetMethodID(class_ref, "recordAdImpressionEvent", "()V");
            try
            {

                // Exact-type instances dispatch virtually in Java; managed subclasses dispatch
                // non-virtually to the binding's Java implementation.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdImpressionEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdImpressionEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the loaded callback.
        /// </summary>
        static Delegate GetRecordAdLoadedEventHandler()
        {
            if (cb_recordAdLoadedEvent == null)
                cb_recordAdLoadedEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdLoadedEvent);
            return cb_recordAdLoadedEvent;
        }

        /// <summary>
        /// Forwards recordAdLoadedEvent from Java to the managed virtual method.
        /// </summary>
        static void n_RecordAdLoadedEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdLoadedEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdLoadedEvent;
        static IntPtr id_recordAdLoadedEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdLoadedEvent' and count(parameter)=0]"
        [Register("recordAdLoadedEvent", "()V", "GetRecordAdLoadedEventHandler")]
        public virtual unsafe void RecordAdLoadedEvent()
        {
            // ID lookup on class_ref happens once; afterwards the cached value is used.
            if (id_recordAdLoadedEvent == IntPtr.Zero)
                id_recordAdLoadedEvent = JNIEnv.GetMethodID(class_ref, "recordAdLoadedEvent", "()V");
            try
            {

                // Same dispatch rule as the other no-argument events.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdLoadedEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdLoadedEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the paused callback, bound to n_RecordAdPausedEvent.
        /// </summary>
        static Delegate GetRecordAdPausedEventHandler()
        {
            if (cb_recordAdPausedEvent == null)
                cb_recordAdPausedEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdPausedEvent);
            return cb_recordAdPausedEvent;
        }

        /// <summary>
        /// Java-to-managed path for the paused event. It takes no arguments beyond the environment
        /// and this.
        /// </summary>
        static void n_RecordAdPausedEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdPausedEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdPausedEvent;
        static IntPtr id_recordAdPausedEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdPausedEvent' and count(parameter)=0]"
        [Register("recordAdPausedEvent", "()V", "GetRecordAdPausedEventHandler")]
        public virtual unsafe void RecordAdPausedEvent()
        {
            // Caches the ID of recordAdPausedEvent for all later calls.
            if (id_recordAdPausedEvent == IntPtr.Zero)
                id_recordAdPausedEvent = JNIEnv.GetMethodID(class_ref, "recordAdPausedEvent", "()V");
            try
            {

                // A subclass takes the non-virtual branch, so its base call reaches Java and
                // avoids recursing through the override.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdPausedEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdPausedEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the playing callback.
        /// </summary>
        static Delegate GetRecordAdPlayingEventHandler()
        {
            if (cb_recordAdPlayingEvent == null)
                cb_recordAdPlayingEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdPlayingEvent);
            return cb_recordAdPlayingEvent;
        }

        /// <summary>
        /// Resolves the peer and calls RecordAdPlayingEvent, so a managed override sees the event.
        /// </summary>
        static void n_RecordAdPlayingEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdPlayingEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdPlayingEvent;
        static IntPtr id_recordAdPlayingEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdPlayingEvent' and count(parameter)=0]"
        [Register("recordAdPlayingEvent", "()V", "GetRecordAdPlayingEventHandler")]
        public virtual unsafe void RecordAdPlayingEvent()
        {
            // ID cache, filled on the first call.
            if (id_recordAdPlayingEvent == IntPtr.Zero)
                id_recordAdPlayingEvent = JNIEnv.GetMethodID(class_ref, "recordAdPlayingEvent", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdPlayingEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdPlayingEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the skipped callback; the delegate is built once.
        /// </summary>
        static Delegate GetRecordAdSkippedEventHandler()
        {
            if (cb_recordAdSkippedEvent == null)
                cb_recordAdSkippedEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdSkippedEvent);
            return cb_recordAdSkippedEvent;
        }

        /// <summary>
        /// Forwards recordAdSkippedEvent from Java to the managed virtual method.
        /// </summary>
        static void n_RecordAdSkippedEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdSkippedEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdSkippedEvent;
        static IntPtr id_recordAdSkippedEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdSkippedEvent' and count(parameter)=0]"
        [Register("recordAdSkippedEvent", "()V", "GetRecordAdSkippedEventHandler")]
        public virtual unsafe void RecordAdSkippedEvent()
        {
            // The ID is resolved against class_ref and kept for every later call.
            if (id_recordAdSkippedEvent == IntPtr.Zero)
                id_recordAdSkippedEvent = JNIEnv.GetMethodID(class_ref, "recordAdSkippedEvent", "()V");
            try
            {

                // Virtual dispatch for the exact type; non-virtual dispatch through ThresholdClass
                // for subclasses.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdSkippedEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdSkippedEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the started callback.
        /// </summary>
        static Delegate GetRecordAdStartedEventHandler()
        {
            if (cb_recordAdStartedEvent == null)
                cb_recordAdStartedEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdStartedEvent);
            return cb_recordAdStartedEvent;
        }

        /// <summary>
        /// Java-to-managed path for recordAdStartedEvent. The reference is not taken over.
        /// </summary>
        static void n_RecordAdStartedEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdStartedEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdStartedEvent;
        static IntPtr id_recordAdStartedEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdStartedEvent' and count(parameter)=0]"
        [Register("recordAdStartedEvent", "()V", "GetRecordAdStartedEventHandler")]
        public virtual unsafe void RecordAdStartedEvent()
        {
            // ID cached after the first lookup.
            if (id_recordAdStartedEvent == IntPtr.Zero)
                id_recordAdStartedEvent = JNIEnv.GetMethodID(class_ref, "recordAdStartedEvent", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdStartedEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdStartedEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the stopped callback.
        /// </summary>
        static Delegate GetRecordAdStoppedEventHandler()
        {
            if (cb_recordAdStoppedEvent == null)
                cb_recordAdStoppedEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdStoppedEvent);
            return cb_recordAdStoppedEvent;
        }

        /// <summary>
        /// Resolves the managed peer and forwards recordAdStoppedEvent with no arguments.
        /// </summary>
        static void n_RecordAdStoppedEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdStoppedEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdStoppedEvent;
        static IntPtr id_recordAdStoppedEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdStoppedEvent' and count(parameter)=0]"
        [Register("recordAdStoppedEvent", "()V", "GetRecordAdStoppedEventHandler")]
        public virtual unsafe void RecordAdStoppedEvent()
        {
            // Method ID cache for recordAdStoppedEvent.
            if (id_recordAdStoppedEvent == IntPtr.Zero)
                id_recordAdStoppedEvent = JNIEnv.GetMethodID(class_ref, "recordAdStoppedEvent", "()V");
            try
            {

                // Same choice of call form as the other Record methods, decided by comparing
                // GetType() with ThresholdType.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdStoppedEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdStoppedEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the accept-invitation callback.
        /// </summary>
        static Delegate GetRecordAdUserAcceptInvitationEventHandler()
        {
            if (cb_recordAdUserAcceptInvitationEvent == null)
                cb_recordAdUserAcceptInvitationEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdUserAcceptInvitationEvent);
            return cb_recordAdUserAcceptInvitationEvent;
        }

        /// <summary>
        /// Forwards recordAdUserAcceptInvitationEvent from Java to the managed override, if one
        /// exists.
        /// </summary>
        static void n_RecordAdUserAcceptInvitationEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdUserAcceptInvitationEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdUserAcceptInvitationEvent;
        static IntPtr id_recordAdUserAcceptInvitationEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdUserAcceptInvitationEvent' and count(parameter)=0]"
        [Register("recordAdUserAcceptInvitationEvent", "()V", "GetRecordAdUserAcceptInvitationEventHandler")]
        public virtual unsafe void RecordAdUserAcceptInvitationEvent()
        {
            // ID looked up on class_ref once and reused.
            if (id_recordAdUserAcceptInvitationEvent == IntPtr.Zero)
                id_recordAdUserAcceptInvitationEvent = JNIEnv.GetMethodID(class_ref, "recordAdUserAcceptInvitationEvent", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdUserAcceptInvitationEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdUserAcceptInvitationEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the user-close callback.
        /// </summary>
        static Delegate GetRecordAdUserCloseEventHandler()
        {
            if (cb_recordAdUserCloseEvent == null)
                cb_recordAdUserCloseEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdUserCloseEvent);
            return cb_recordAdUserCloseEvent;
        }

        /// <summary>
        /// Java-to-managed path for recordAdUserCloseEvent.
        /// </summary>
        static void n_RecordAdUserCloseEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdUserCloseEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdUserCloseEvent;
        static IntPtr id_recordAdUserCloseEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdUserCloseEvent' and count(parameter)=0]"
        [Register("recordAdUserCloseEvent", "()V", "GetRecordAdUserCloseEventHandler")]
        public virtual unsafe void RecordAdUserCloseEvent()
        {
            // ID cache for the close event; IntPtr.Zero until the first call.
            if (id_recordAdUserCloseEvent == IntPtr.Zero)
                id_recordAdUserCloseEvent = JNIEnv.GetMethodID(class_ref, "recordAdUserCloseEvent", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdUserCloseEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdUserCloseEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the user-minimize callback.
        /// </summary>
        static Delegate GetRecordAdUserMinimizeEventHandler()
        {
            if (cb_recordAdUserMinimizeEvent == null)
                cb_recordAdUserMinimizeEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdUserMinimizeEvent);
            return cb_recordAdUserMinimizeEvent;
        }

        /// <summary>
        /// Resolves the peer and forwards recordAdUserMinimizeEvent.
        /// </summary>
        static void n_RecordAdUserMinimizeEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdUserMinimizeEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdUserMinimizeEvent;
        static IntPtr id_recordAdUserMinimizeEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdUserMinimizeEvent' and count(parameter)=0]"
        [Register("recordAdUserMinimizeEvent", "()V", "GetRecordAdUserMinimizeEventHandler")]
        public virtual unsafe void RecordAdUserMinimizeEvent()
        {
            // ID cached on first use and shared across instances.
            if (id_recordAdUserMinimizeEvent == IntPtr.Zero)
                id_recordAdUserMinimizeEvent = JNIEnv.GetMethodID(class_ref, "recordAdUserMinimizeEvent", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdUserMinimizeEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdUserMinimizeEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the first-quartile callback.
        /// </summary>
        static Delegate GetRecordAdVideoFirstQuartileEventHandler()
        {
            if (cb_recordAdVideoFirstQuartileEvent == null)
                cb_recordAdVideoFirstQuartileEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdVideoFirstQuartileEvent);
            return cb_recordAdVideoFirstQuartileEvent;
        }

        /// <summary>
        /// Java-to-managed path for recordAdVideoFirstQuartileEvent. The event carries no position
        /// value, only the notification.
        /// </summary>
        static void n_RecordAdVideoFirstQuartileEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdVideoFirstQuartileEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdVideoFirstQuartileEvent;
        static IntPtr id_recordAdVideoFirstQuartileEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdVideoFirstQuartileEvent' and count(parameter)=0]"
        [Register("recordAdVideoFirstQuartileEvent", "()V", "GetRecordAdVideoFirstQuartileEventHandler")]
        public virtual unsafe void RecordAdVideoFirstQuartileEvent()
        {
            // ID cache for the first-quartile event.
            if (id_recordAdVideoFirstQuartileEvent == IntPtr.Zero)
                id_recordAdVideoFirstQuartileEvent = JNIEnv.GetMethodID(class_ref, "recordAdVideoFirstQuartileEvent", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdVideoFirstQuartileEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdVideoFirstQuartileEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the midpoint callback.
        /// </summary>
        static Delegate GetRecordAdVideoMidpointEventHandler()
        {
            if (cb_recordAdVideoMidpointEvent == null)
                cb_recordAdVideoMidpointEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdVideoMidpointEvent);
            return cb_recordAdVideoMidpointEvent;
        }

        /// <summary>
        /// Forwards recordAdVideoMidpointEvent from Java with no arguments.
        /// </summary>
        static void n_RecordAdVideoMidpointEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdVideoMidpointEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdVideoMidpointEvent;
        static IntPtr id_recordAdVideoMidpointEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdVideoMidpointEvent' and count(parameter)=0]"
        [Register("recordAdVideoMidpointEvent", "()V", "GetRecordAdVideoMidpointEventHandler")]
        public virtual unsafe void RecordAdVideoMidpointEvent()
        {
            // ID lookup happens once; later calls read the cached value.
            if (id_recordAdVideoMidpointEvent == IntPtr.Zero)
                id_recordAdVideoMidpointEvent = JNIEnv.GetMethodID(class_ref, "recordAdVideoMidpointEvent", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdVideoMidpointEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdVideoMidpointEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the video-start callback. It is separate from the AdStarted
        /// callback above and bound to its own n_ method.
        /// </summary>
        static Delegate GetRecordAdVideoStartEventHandler()
        {
            if (cb_recordAdVideoStartEvent == null)
                cb_recordAdVideoStartEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdVideoStartEvent);
            return cb_recordAdVideoStartEvent;
        }

        /// <summary>
        /// Java-to-managed path for recordAdVideoStartEvent.
        /// </summary>
        static void n_RecordAdVideoStartEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdVideoStartEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdVideoStartEvent;
        static IntPtr id_recordAdVideoStartEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdVideoStartEvent' and count(parameter)=0]"
        [Register("recordAdVideoStartEvent", "()V", "GetRecordAdVideoStartEventHandler")]
        public virtual unsafe void RecordAdVideoStartEvent()
        {
            // ID cache for recordAdVideoStartEvent, distinct from the one for
            // recordAdStartedEvent.
            if (id_recordAdVideoStartEvent == IntPtr.Zero)
                id_recordAdVideoStartEvent = JNIEnv.GetMethodID(class_ref, "recordAdVideoStartEvent", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdVideoStartEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdVideoStartEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached connector for the third-quartile callback.
        /// </summary>
        static Delegate GetRecordAdVideoThirdQuartileEventHandler()
        {
            if (cb_recordAdVideoThirdQuartileEvent == null)
                cb_recordAdVideoThirdQuartileEvent = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RecordAdVideoThirdQuartileEvent);
            return cb_recordAdVideoThirdQuartileEvent;
        }

        /// <summary>
        /// Forwards recordAdVideoThirdQuartileEvent from Java to the managed virtual method.
        /// </summary>
        static void n_RecordAdVideoThirdQuartileEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdVideoThirdQuartileEvent();
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdVideoThirdQuartileEvent;
        static IntPtr id_recordAdVideoThirdQuartileEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdVideoThirdQuartileEvent' and count(parameter)=0]"
        [Register("recordAdVideoThirdQuartileEvent", "()V", "GetRecordAdVideoThirdQuartileEventHandler")]
        public virtual unsafe void RecordAdVideoThirdQuartileEvent()
        {
            // ID cached after the first lookup on class_ref.
            if (id_recordAdVideoThirdQuartileEvent == IntPtr.Zero)
                id_recordAdVideoThirdQuartileEvent = JNIEnv.GetMethodID(class_ref, "recordAdVideoThirdQuartileEvent", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdVideoThirdQuartileEvent);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdVideoThirdQuartileEvent", "()V"));
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Connector for the Integer callback. The extra IntPtr slot carries a reference to a
        /// java.lang.Integer object, not a primitive int.
        /// </summary>
        static Delegate GetRecordAdVolumeChangeEvent_Ljava_lang_Integer_Handler()
        {
            if (cb_recordAdVolumeChangeEvent_Ljava_lang_Integer_ == null)
                cb_recordAdVolumeChangeEvent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RecordAdVolumeChangeEvent_Ljava_lang_Integer_);
            return cb_recordAdVolumeChangeEvent_Ljava_lang_Integer_;
        }

        /// <summary>
        /// Wraps the Java Integer in its managed peer and forwards it to the virtual method.
        /// </summary>
        static void n_RecordAdVolumeChangeEvent_Ljava_lang_Integer_(IntPtr jnienv, IntPtr native__this, IntPtr native_volume)
        {
            global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Bravenix.Avid.Library.Dalmenex.Video.AvidVideoPlaybackListenerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject<Integer> with DoNotTransfer wraps the Java reference without taking
            // ownership of it; the reference stays with the JNI caller.
            global::Java.Lang.Integer volume = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(native_volume, JniHandleOwnership.DoNotTransfer);
            __this.RecordAdVolumeChangeEvent(volume);
        }
        #pragma warning restore 0169

        static Delegate cb_recordAdVolumeChangeEvent_Ljava_lang_Integer_;
        static IntPtr id_recordAdVolumeChangeEvent_Ljava_lang_Integer_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.video']/class[@name='AvidVideoPlaybackListenerImpl']/method[@name='recordAdVolumeChangeEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
        [Register("recordAdVolumeChangeEvent", "(Ljava/lang/Integer;)V", "GetRecordAdVolumeChangeEvent_Ljava_lang_Integer_Handler")]
        public virtual unsafe void RecordAdVolumeChangeEvent(global::Java.Lang.Integer volume)
        {
            // The signature names java.lang.Integer, so the lookup resolves the object form of the
            // method. A lookup with the primitive signature (I)V would name a different Java
            // method.
            if (id_recordAdVolumeChangeEvent_Ljava_lang_Integer_ == IntPtr.Zero)
                id_recordAdVolumeChangeEvent_Ljava_lang_Integer_ = JNIEnv.GetMethodID(class_ref, "recordAdVolumeChangeEvent", "(Ljava/lang/Integer;)V");
            try
            {
                // Unlike the String methods, no new local reference is created here. The JValue
                // wraps the Integer object that was passed in, so the finally block has nothing to
                // release.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(volume);
                // Same virtual or non-virtual choice as the other Record methods, with the
                // one-slot argument array passed in both branches.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_recordAdVolumeChangeEvent_Ljava_lang_Integer_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "recordAdVolumeChangeEvent", "(Ljava/lang/Integer;)V"), __args);
            }
            finally
            {
            }
        }

    }
}
