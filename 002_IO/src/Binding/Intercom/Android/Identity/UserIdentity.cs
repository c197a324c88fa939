/*
 * Exposes a Java identity object to C# as a managed wrapper. Each property and method packs its
 * arguments into JNI values, calls the matching Java method through the shared _members table, and
 * converts the result back: strings through JNIEnv, and the map through JavaDictionary. Calls can
 * also run the other way. Each member's Register attribute names a static handler getter, which
 * lazily builds a delegate, cached in a cb_ field, around an n_ callback. That callback finds the
 * managed wrapper for the Java this pointer and calls the virtual member, so Java code reaches any
 * managed subclass override. Every member acts on the Java object whose handle one of the two
 * constructors attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Binding.Intercom.Android.Identity
{
    /// <summary>
    /// Maps this class onto the existing Java class named here. DoNotGenerateAcw=true tells the
    /// build not to emit a Java callable wrapper for this type itself, because the Java class it
    /// binds already exists.
    /// </summary>
    [global::Android.Runtime.Register ("io/intercom/android/sdk/identity/UserIdentity", DoNotGenerateAcw=true)]
    public class UserIdentity : global::Java.Lang.Object {
        /// <summary>
        /// Cache for the connector delegate of one Java method, one field per overridable member
        /// below. Each field starts null and is filled on the first call to its Get...Handler
        /// method. After that, the same delegate is returned every time.
        /// </summary>
        static Delegate? cb_getAnonymousId;
        static Delegate? cb_getEmail;
        static Delegate? cb_getEncryptedUserId;
        static Delegate? cb_getFingerprint;
        static Delegate? cb_hasIntercomId;
        static Delegate? cb_getHmac;
        static Delegate? cb_getIntercomId;
        static Delegate? cb_isIdentified;
        static Delegate? cb_isSoftReset;
        static Delegate? cb_isUnidentified;
        static Delegate? cb_getSoftUserIdentityHmac;
        static Delegate? cb_getUserId;
        static Delegate? cb_canRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
        static Delegate? cb_canRegisterUnidentifiedUser;
        static Delegate? cb_hardReset;
        static Delegate? cb_identityExists;
        static Delegate? cb_isSameUser_Lio_intercom_android_sdk_identity_Registration_;
        static Delegate? cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
        static Delegate? cb_registerUnidentifiedUser;
        static Delegate? cb_registrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_;
        static Delegate? cb_setUserHash_Ljava_lang_String_;
        static Delegate? cb_softReset;
        static Delegate? cb_softRestart;
        static Delegate? cb_softUserIdentityHmacDiffers_Ljava_lang_String_;
        static Delegate? cb_toMap;
        static Delegate? cb_update_Lio_intercom_android_sdk_models_User_;

        /// <summary>
        /// Per-class JNI lookup table shared by all instances. It holds the Java class reference
        /// for the class name given here, and it resolves and caches method IDs from the
        /// "name.signature" strings each member passes as __id. Being static readonly, it is built
        /// once, when the type is first used.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/intercom/android/sdk/identity/UserIdentity", typeof (UserIdentity));

        /// <summary>
        /// Raw JNI handle of the Java class reference held by _members. The new modifier hides an
        /// inherited member of the same name, so code going through this type gets this class
        /// rather than a base class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overrides the base member so the inherited JNI helpers work against this class's lookup
        /// table instead of a base class's. It is hidden from the debugger and from editor
        /// completion because it is plumbing, not part of the API.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class that this binding level corresponds to, the same handle class_ref
        /// returns. The base object compares it with the instance's actual class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass: the CLR type registered in _members, which is
        /// UserIdentity. This lets an instance of a managed subclass be told apart from a plain
        /// wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, used when a Java reference of this class has to
        /// be surfaced to managed code. The transfer argument states whether the new wrapper takes
        /// over the reference or leaves it with the caller.
        /// </summary>
        protected UserIdentity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java object through the Java constructor that takes an Android Context,
        /// then binds this managed instance to it. Passing null for context sends a Java null to
        /// that constructor.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe UserIdentity (global::Android.Content.Context? context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java object was created first and this wrapper was
            // attached to it before this constructor body ran, as when Java instantiates a managed
            // subclass. Creating a second Java object would leave that one unbound.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One JNI argument slot on the stack for the context. Stack allocation avoids a
                // heap array for this single call and is why the constructor is declared unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The context is passed by its existing JNI handle, not copied. The cast to
                // Java.Lang.Object is what exposes the Handle property.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Allocates the Java object before its constructor runs. Passing this.GetType()
                // lets a managed subclass get an instance of its own Java class rather than the
                // base class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
                // Attaches the returned local reference to this wrapper, which takes ownership of
                // it. This must come before FinishCreateInstance, so any call Java makes back into
                // the object during construction finds this managed instance.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the matching signature on the object allocated
                // above, using the same argument slot.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the context wrapper reachable until the JNI calls finish. Its handle then
                // stays valid while Java still uses it, even if the caller holds no other
                // reference.
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Connector named in the Register attribute of AnonymousId. The runtime asks for it when
        /// binding a managed override of the Java getter, and the returned delegate wraps
        /// n_GetAnonymousId so native code can call it.
        /// </summary>
        static Delegate GetGetAnonymousIdHandler ()
        {
            // Created only when the field is still null, then kept for later requests.
            // JNINativeWrapper.CreateDelegate wraps the static callback for use from native code.
            if (cb_getAnonymousId == null)
                cb_getAnonymousId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnonymousId);
            return cb_getAnonymousId;
        }

        /// <summary>
        /// Entry point Java reaches through the registered native method. jnienv is the calling
        /// thread's JNI environment, and native__this is the Java object whose getter was called.
        /// </summary>
        static IntPtr n_GetAnonymousId (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed wrapper for that Java object without taking over the reference,
            // which still belongs to the JNI caller. The property read below then runs any managed
            // override.
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java expects a local reference to a java.lang.String as the return value, so the
            // managed string is turned into one with JNIEnv.NewString.
            return JNIEnv.NewString (__this.AnonymousId);
        }

        /// <summary>
        /// Reads the value from the Java getter. The property is virtual so a managed subclass can
        /// override it; when one does, Java calls to getAnonymousId come back through
        /// n_GetAnonymousId into that override.
        /// </summary>
        public virtual unsafe string? AnonymousId {
            [global::Android.Runtime.Register ("getAnonymousId", "()Ljava/lang/String;", "GetGetAnonymousIdHandler")]
            get {
                // Java method name and JNI signature joined by a dot, the key _members uses to
                // look up and cache the method ID. Here the signature means a method with no
                // arguments returning a String.
                const string __id = "getAnonymousId.()Ljava/lang/String;";
                try {
                    // Calls the Java method virtually on this object with no arguments. The result
                    // is a local reference to the returned string, which may be null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts the Java string to a managed one. TransferLocalRef hands over the
                    // local reference so it is released, and repeated reads do not fill the JNI
                    // local reference table.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Same lazy connector pattern as for AnonymousId, here for the getEmail getter.
        /// </summary>
        static Delegate GetGetEmailHandler ()
        {
            if (cb_getEmail == null)
                cb_getEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmail);
            return cb_getEmail;
        }

        static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed override's result back into a Java string reference for the
            // caller.
            return JNIEnv.NewString (__this.Email);
        }

        /// <summary>
        /// Email string read from the Java object and converted the same way as AnonymousId, so it
        /// may be null.
        /// </summary>
        public virtual unsafe string? Email {
            [global::Android.Runtime.Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
            get {
                const string __id = "getEmail.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for the encrypted user ID getter, built on first request and cached in its cb_
        /// field.
        /// </summary>
        static Delegate GetGetEncryptedUserIdHandler ()
        {
            if (cb_getEncryptedUserId == null)
                cb_getEncryptedUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncryptedUserId);
            return cb_getEncryptedUserId;
        }

        static IntPtr n_GetEncryptedUserId (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.EncryptedUserId);
        }

        /// <summary>
        /// Encrypted user ID as the Java object reports it, returned as a managed string or null.
        /// </summary>
        public virtual unsafe string? EncryptedUserId {
            [global::Android.Runtime.Register ("getEncryptedUserId", "()Ljava/lang/String;", "GetGetEncryptedUserIdHandler")]
            get {
                const string __id = "getEncryptedUserId.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for getFingerprint, following the same lazy cache pattern as the other string
        /// getters.
        /// </summary>
        static Delegate GetGetFingerprintHandler ()
        {
            if (cb_getFingerprint == null)
                cb_getFingerprint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFingerprint);
            return cb_getFingerprint;
        }

        static IntPtr n_GetFingerprint (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Fingerprint);
        }

        /// <summary>
        /// Fingerprint string from the Java getter, converted with ownership of the local reference
        /// taken over.
        /// </summary>
        public virtual unsafe string? Fingerprint {
            [global::Android.Runtime.Register ("getFingerprint", "()Ljava/lang/String;", "GetGetFingerprintHandler")]
            get {
                const string __id = "getFingerprint.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for a boolean getter. Its delegate type differs from the string getters'
        /// because the callback returns a boolean rather than an object reference.
        /// </summary>
        static Delegate GetHasIntercomIdHandler ()
        {
            if (cb_hasIntercomId == null)
                cb_hasIntercomId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasIntercomId);
            return cb_hasIntercomId;
        }

        static bool n_HasIntercomId (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A bool needs no JNI conversion, so the callback returns the managed property value
            // directly.
            return __this.HasIntercomId;
        }

        /// <summary>
        /// Read by calling the Java method hasIntercomId, whose signature ()Z means no arguments
        /// and a boolean result.
        /// </summary>
        public virtual unsafe bool HasIntercomId {
            [global::Android.Runtime.Register ("hasIntercomId", "()Z", "GetHasIntercomIdHandler")]
            get {
                const string __id = "hasIntercomId.()Z";
                try {
                    // A boolean result comes back as a value, not a reference, so there is nothing
                    // to release.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for getHmac, cached in cb_getHmac after the first request.
        /// </summary>
        static Delegate GetGetHmacHandler ()
        {
            if (cb_getHmac == null)
                cb_getHmac = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHmac);
            return cb_getHmac;
        }

        static IntPtr n_GetHmac (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Hmac);
        }

        /// <summary>
        /// HMAC string held by the Java object, returned as a managed string or null.
        /// </summary>
        public virtual unsafe string? Hmac {
            [global::Android.Runtime.Register ("getHmac", "()Ljava/lang/String;", "GetGetHmacHandler")]
            get {
                const string __id = "getHmac.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for the getter behind IntercomId, created once and then reused.
        /// </summary>
        static Delegate GetGetIntercomIdHandler ()
        {
            if (cb_getIntercomId == null)
                cb_getIntercomId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntercomId);
            return cb_getIntercomId;
        }

        static IntPtr n_GetIntercomId (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.IntercomId);
        }

        /// <summary>
        /// Identifier string from the Java object. It is a separate read from the HasIntercomId
        /// check, so the two can be called in either order.
        /// </summary>
        public virtual unsafe string? IntercomId {
            [global::Android.Runtime.Register ("getIntercomId", "()Ljava/lang/String;", "GetGetIntercomIdHandler")]
            get {
                const string __id = "getIntercomId.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for the isIdentified boolean getter.
        /// </summary>
        static Delegate GetIsIdentifiedHandler ()
        {
            if (cb_isIdentified == null)
                cb_isIdentified = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsIdentified);
            return cb_isIdentified;
        }

        static bool n_IsIdentified (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsIdentified;
        }

        /// <summary>
        /// Boolean from the Java isIdentified method, returned unchanged.
        /// </summary>
        public virtual unsafe bool IsIdentified {
            [global::Android.Runtime.Register ("isIdentified", "()Z", "GetIsIdentifiedHandler")]
            get {
                const string __id = "isIdentified.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for isSoftReset, following the boolean getter pattern.
        /// </summary>
        static Delegate GetIsSoftResetHandler ()
        {
            if (cb_isSoftReset == null)
                cb_isSoftReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSoftReset);
            return cb_isSoftReset;
        }

        static bool n_IsSoftReset (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsSoftReset;
        }

        /// <summary>
        /// Boolean from the Java isSoftReset method. It can be read at any time, including after
        /// SoftReset or HardReset has been called.
        /// </summary>
        public virtual unsafe bool IsSoftReset {
            [global::Android.Runtime.Register ("isSoftReset", "()Z", "GetIsSoftResetHandler")]
            get {
                const string __id = "isSoftReset.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for isUnidentified, cached like the others.
        /// </summary>
        static Delegate GetIsUnidentifiedHandler ()
        {
            if (cb_isUnidentified == null)
                cb_isUnidentified = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUnidentified);
            return cb_isUnidentified;
        }

        static bool n_IsUnidentified (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsUnidentified;
        }

        /// <summary>
        /// Boolean from the Java isUnidentified method. It is a separate Java call from
        /// IsIdentified, not computed from it here.
        /// </summary>
        public virtual unsafe bool IsUnidentified {
            [global::Android.Runtime.Register ("isUnidentified", "()Z", "GetIsUnidentifiedHandler")]
            get {
                const string __id = "isUnidentified.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for getSoftUserIdentityHmac.
        /// </summary>
        static Delegate GetGetSoftUserIdentityHmacHandler ()
        {
            if (cb_getSoftUserIdentityHmac == null)
                cb_getSoftUserIdentityHmac = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSoftUserIdentityHmac);
            return cb_getSoftUserIdentityHmac;
        }

        static IntPtr n_GetSoftUserIdentityHmac (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.SoftUserIdentityHmac);
        }

        /// <summary>
        /// Soft-identity HMAC string from the Java object, converted with TransferLocalRef like the
        /// other string getters.
        /// </summary>
        public virtual unsafe string? SoftUserIdentityHmac {
            [global::Android.Runtime.Register ("getSoftUserIdentityHmac", "()Ljava/lang/String;", "GetGetSoftUserIdentityHmacHandler")]
            get {
                const string __id = "getSoftUserIdentityHmac.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for getUserId.
        /// </summary>
        static Delegate GetGetUserIdHandler ()
        {
            if (cb_getUserId == null)
                cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserId);
            return cb_getUserId;
        }

        static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.UserId);
        }

        /// <summary>
        /// User ID string from the Java getter, or null if Java returns null.
        /// </summary>
        public virtual unsafe string? UserId {
            [global::Android.Runtime.Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
            get {
                const string __id = "getUserId.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for a method with one object argument, hence a delegate type with an extra
        /// reference parameter.
        /// </summary>
        static Delegate GetCanRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler ()
        {
            if (cb_canRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ == null)
                cb_canRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_);
            return cb_canRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
        }

        /// <summary>
        /// native_registration is the Java argument, handed over as a raw reference that the caller
        /// still owns.
        /// </summary>
        static bool n_CanRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_registration)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the argument in its managed counterpart without taking ownership. It is
            // declared nullable because Java may pass null.
            global::Binding.Intercom.Android.Identity.Registration? registration = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.Registration> (native_registration, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.CanRegisterIdentifiedUser (registration);
            return __ret;
        }

        /// <summary>
        /// Asks the Java object whether the given registration can be registered as an identified
        /// user, and returns the Java method's boolean unchanged.
        /// </summary>
        [global::Android.Runtime.Register ("canRegisterIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)Z", "GetCanRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler")]
        public virtual unsafe bool CanRegisterIdentifiedUser (global::Binding.Intercom.Android.Identity.Registration? registration)
        {
            const string __id = "canRegisterIdentifiedUser.(Lio/intercom/android/sdk/identity/Registration;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null registration becomes IntPtr.Zero, which Java receives as null. Otherwise
                // the wrapper's existing handle is passed, so the Java method sees the same
                // object.
                __args [0] = new JniArgumentValue ((registration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registration).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the registration wrapper alive across the call so its handle is not
                // released while Java uses it.
                GC.KeepAlive (registration);
            }
        }

        /// <summary>
        /// Connector for the no-argument canRegisterUnidentifiedUser check.
        /// </summary>
        static Delegate GetCanRegisterUnidentifiedUserHandler ()
        {
            if (cb_canRegisterUnidentifiedUser == null)
                cb_canRegisterUnidentifiedUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanRegisterUnidentifiedUser);
            return cb_canRegisterUnidentifiedUser;
        }

        static bool n_CanRegisterUnidentifiedUser (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CanRegisterUnidentifiedUser ();
        }

        /// <summary>
        /// Boolean from the Java check. It takes no argument because it only depends on the state
        /// of this object.
        /// </summary>
        [global::Android.Runtime.Register ("canRegisterUnidentifiedUser", "()Z", "GetCanRegisterUnidentifiedUserHandler")]
        public virtual unsafe bool CanRegisterUnidentifiedUser ()
        {
            const string __id = "canRegisterUnidentifiedUser.()Z";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Connector for hardReset, whose void result gives it a delegate type with no return
        /// value.
        /// </summary>
        static Delegate GetHardResetHandler ()
        {
            if (cb_hardReset == null)
                cb_hardReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HardReset);
            return cb_hardReset;
        }

        static void n_HardReset (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.HardReset ();
        }

        /// <summary>
        /// Calls the Java hardReset method. Any state change happens on the Java side, and managed
        /// getters see it on their next call because none of them cache values.
        /// </summary>
        [global::Android.Runtime.Register ("hardReset", "()V", "GetHardResetHandler")]
        public virtual unsafe void HardReset ()
        {
            const string __id = "hardReset.()V";
            try {
                // A void call produces nothing to convert, so the try holds only the invocation.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Connector for identityExists.
        /// </summary>
        static Delegate GetIdentityExistsHandler ()
        {
            if (cb_identityExists == null)
                cb_identityExists = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IdentityExists);
            return cb_identityExists;
        }

        static bool n_IdentityExists (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IdentityExists ();
        }

        /// <summary>
        /// Boolean from the Java identityExists method.
        /// </summary>
        [global::Android.Runtime.Register ("identityExists", "()Z", "GetIdentityExistsHandler")]
        public virtual unsafe bool IdentityExists ()
        {
            const string __id = "identityExists.()Z";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Connector for isSameUser, which takes one Registration argument.
        /// </summary>
        static Delegate GetIsSameUser_Lio_intercom_android_sdk_identity_Registration_Handler ()
        {
            if (cb_isSameUser_Lio_intercom_android_sdk_identity_Registration_ == null)
                cb_isSameUser_Lio_intercom_android_sdk_identity_Registration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSameUser_Lio_intercom_android_sdk_identity_Registration_);
            return cb_isSameUser_Lio_intercom_android_sdk_identity_Registration_;
        }

        static bool n_IsSameUser_Lio_intercom_android_sdk_identity_Registration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userRegistration)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The incoming registration reference stays owned by the JNI caller.
            global::Binding.Intercom.Android.Identity.Registration? userRegistration = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.Registration> (native_userRegistration, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsSameUser (userRegistration);
            return __ret;
        }

        /// <summary>
        /// Asks the Java object whether the given registration refers to the same user it holds. A
        /// null argument is passed to Java as null.
        /// </summary>
        [global::Android.Runtime.Register ("isSameUser", "(Lio/intercom/android/sdk/identity/Registration;)Z", "GetIsSameUser_Lio_intercom_android_sdk_identity_Registration_Handler")]
        public virtual unsafe bool IsSameUser (global::Binding.Intercom.Android.Identity.Registration? userRegistration)
        {
            const string __id = "isSameUser.(Lio/intercom/android/sdk/identity/Registration;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((userRegistration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userRegistration).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Holds the registration wrapper until Java returns, so its handle stays valid.
                GC.KeepAlive (userRegistration);
            }
        }

        /// <summary>
        /// Connector for registerIdentifiedUser, a void method with one object argument.
        /// </summary>
        static Delegate GetRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler ()
        {
            if (cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ == null)
                cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_);
            return cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
        }

        static void n_RegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_registration)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Binding.Intercom.Android.Identity.Registration? registration = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.Registration> (native_registration, JniHandleOwnership.DoNotTransfer);
            __this.RegisterIdentifiedUser (registration);
        }

        /// <summary>
        /// Passes the registration to the Java registerIdentifiedUser method.
        /// CanRegisterIdentifiedUser can be called first with the same object to ask whether Java
        /// will accept it.
        /// </summary>
        [global::Android.Runtime.Register ("registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V", "GetRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler")]
        public virtual unsafe void RegisterIdentifiedUser (global::Binding.Intercom.Android.Identity.Registration? registration)
        {
            const string __id = "registerIdentifiedUser.(Lio/intercom/android/sdk/identity/Registration;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((registration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registration).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the registration wrapper reachable until the call completes.
                GC.KeepAlive (registration);
            }
        }

        /// <summary>
        /// Connector for the no-argument registerUnidentifiedUser method.
        /// </summary>
        static Delegate GetRegisterUnidentifiedUserHandler ()
        {
            if (cb_registerUnidentifiedUser == null)
                cb_registerUnidentifiedUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterUnidentifiedUser);
            return cb_registerUnidentifiedUser;
        }

        static void n_RegisterUnidentifiedUser (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RegisterUnidentifiedUser ();
        }

        /// <summary>
        /// Calls the Java registerUnidentifiedUser method. CanRegisterUnidentifiedUser is the
        /// matching check.
        /// </summary>
        [global::Android.Runtime.Register ("registerUnidentifiedUser", "()V", "GetRegisterUnidentifiedUserHandler")]
        public virtual unsafe void RegisterUnidentifiedUser ()
        {
            const string __id = "registerUnidentifiedUser.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Connector for registrationHasAttributes.
        /// </summary>
        static Delegate GetRegistrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_Handler ()
        {
            if (cb_registrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_ == null)
                cb_registrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RegistrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_);
            return cb_registrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_;
        }

        static bool n_RegistrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userRegistration)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Binding.Intercom.Android.Identity.Registration? userRegistration = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.Registration> (native_userRegistration, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.RegistrationHasAttributes (userRegistration);
            return __ret;
        }

        /// <summary>
        /// Asks the Java object whether the given registration carries attributes, and returns its
        /// boolean unchanged.
        /// </summary>
        [global::Android.Runtime.Register ("registrationHasAttributes", "(Lio/intercom/android/sdk/identity/Registration;)Z", "GetRegistrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_Handler")]
        public virtual unsafe bool RegistrationHasAttributes (global::Binding.Intercom.Android.Identity.Registration? userRegistration)
        {
            const string __id = "registrationHasAttributes.(Lio/intercom/android/sdk/identity/Registration;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((userRegistration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userRegistration).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the registration wrapper alive while Java reads it.
                GC.KeepAlive (userRegistration);
            }
        }

        /// <summary>
        /// Connector for setUserHash, which takes one String argument.
        /// </summary>
        static Delegate GetSetUserHash_Ljava_lang_String_Handler ()
        {
            if (cb_setUserHash_Ljava_lang_String_ == null)
                cb_setUserHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserHash_Ljava_lang_String_);
            return cb_setUserHash_Ljava_lang_String_;
        }

        static void n_SetUserHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hmac)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed one. DoNotTransfer is used because the
            // reference belongs to the JNI caller and must not be released here.
            string? hmac = JNIEnv.GetString (native_hmac, JniHandleOwnership.DoNotTransfer);
            __this.SetUserHash (hmac);
        }

        /// <summary>
        /// Passes an HMAC string to the Java setUserHash method.
        /// </summary>
        [global::Android.Runtime.Register ("setUserHash", "(Ljava/lang/String;)V", "GetSetUserHash_Ljava_lang_String_Handler")]
        public virtual unsafe void SetUserHash (string? hmac)
        {
            const string __id = "setUserHash.(Ljava/lang/String;)V";
            // Unlike object arguments, a string has no existing Java handle, so a new Java string
            // is created here as a local reference owned by this method.
            IntPtr native_hmac = JNIEnv.NewString (hmac);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_hmac);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Released in finally so the local reference is freed whether the Java call
                // returns or throws. Skipping this would use up a local reference slot on every
                // call.
                JNIEnv.DeleteLocalRef (native_hmac);
            }
        }

        /// <summary>
        /// Connector for softReset.
        /// </summary>
        static Delegate GetSoftResetHandler ()
        {
            if (cb_softReset == null)
                cb_softReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SoftReset);
            return cb_softReset;
        }

        static void n_SoftReset (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SoftReset ();
        }

        /// <summary>
        /// Calls the Java softReset method. IsSoftReset then reports the flag as the Java object
        /// keeps it.
        /// </summary>
        [global::Android.Runtime.Register ("softReset", "()V", "GetSoftResetHandler")]
        public virtual unsafe void SoftReset ()
        {
            const string __id = "softReset.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Connector for softRestart.
        /// </summary>
        static Delegate GetSoftRestartHandler ()
        {
            if (cb_softRestart == null)
                cb_softRestart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SoftRestart);
            return cb_softRestart;
        }

        static void n_SoftRestart (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SoftRestart ();
        }

        /// <summary>
        /// Calls the Java softRestart method with no arguments and no result.
        /// </summary>
        [global::Android.Runtime.Register ("softRestart", "()V", "GetSoftRestartHandler")]
        public virtual unsafe void SoftRestart ()
        {
            const string __id = "softRestart.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Connector for softUserIdentityHmacDiffers, a boolean method taking one String.
        /// </summary>
        static Delegate GetSoftUserIdentityHmacDiffers_Ljava_lang_String_Handler ()
        {
            if (cb_softUserIdentityHmacDiffers_Ljava_lang_String_ == null)
                cb_softUserIdentityHmacDiffers_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SoftUserIdentityHmacDiffers_Ljava_lang_String_);
            return cb_softUserIdentityHmacDiffers_Ljava_lang_String_;
        }

        static bool n_SoftUserIdentityHmacDiffers_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hmac)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the Java string argument without taking ownership of its reference.
            string? hmac = JNIEnv.GetString (native_hmac, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SoftUserIdentityHmacDiffers (hmac);
            return __ret;
        }

        /// <summary>
        /// Passes a string to the Java object and returns whether it differs from the stored
        /// soft-identity HMAC, as the Java method decides.
        /// </summary>
        [global::Android.Runtime.Register ("softUserIdentityHmacDiffers", "(Ljava/lang/String;)Z", "GetSoftUserIdentityHmacDiffers_Ljava_lang_String_Handler")]
        public virtual unsafe bool SoftUserIdentityHmacDiffers (string? hmac)
        {
            const string __id = "softUserIdentityHmacDiffers.(Ljava/lang/String;)Z";
            // Creates a temporary Java string for the argument, owned here and deleted in the
            // finally block below.
            IntPtr native_hmac = JNIEnv.NewString (hmac);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_hmac);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Frees the temporary string reference even if the Java call throws.
                JNIEnv.DeleteLocalRef (native_hmac);
            }
        }

        /// <summary>
        /// Connector for toMap, whose callback returns an object reference.
        /// </summary>
        static Delegate GetToMapHandler ()
        {
            if (cb_toMap == null)
                cb_toMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToMap);
            return cb_toMap;
        }

        static IntPtr n_ToMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Turns the managed dictionary from ToMap, including any override, into a local Java
            // Map reference, which is what Java expects back.
            return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.ToMap ());
        }

        /// <summary>
        /// Returns the Java object's Map as a managed dictionary with string keys and Java object
        /// values, or null if Java returns null.
        /// </summary>
        [global::Android.Runtime.Register ("toMap", "()Ljava/util/Map;", "GetToMapHandler")]
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? ToMap ()
        {
            const string __id = "toMap.()Ljava/util/Map;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the returned Map for managed use. TransferLocalRef makes the wrapper own
                // the local reference, so nothing further is released here.
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Connector for update, which takes a User model object.
        /// </summary>
        static Delegate GetUpdate_Lio_intercom_android_sdk_models_User_Handler ()
        {
            if (cb_update_Lio_intercom_android_sdk_models_User_ == null)
                cb_update_Lio_intercom_android_sdk_models_User_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Update_Lio_intercom_android_sdk_models_User_);
            return cb_update_Lio_intercom_android_sdk_models_User_;
        }

        static void n_Update_Lio_intercom_android_sdk_models_User_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user)
        {
            global::Binding.Intercom.Android.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Java user in its managed counterpart, leaving the reference with
            // the caller.
            global::Binding.Intercom.Android.Models.User? user = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Models.User> (native_user, JniHandleOwnership.DoNotTransfer);
            __this.Update (user);
        }

        /// <summary>
        /// Hands a User model to the Java update method. Later getter reads see any change because
        /// they always query Java.
        /// </summary>
        [global::Android.Runtime.Register ("update", "(Lio/intercom/android/sdk/models/User;)V", "GetUpdate_Lio_intercom_android_sdk_models_User_Handler")]
        public virtual unsafe void Update (global::Binding.Intercom.Android.Models.User? user)
        {
            const string __id = "update.(Lio/intercom/android/sdk/models/User;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null user becomes IntPtr.Zero, which Java receives as null.
                __args [0] = new JniArgumentValue ((user == null) ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the user wrapper reachable until the Java call returns.
                GC.KeepAlive (user);
            }
        }
    }
}
