using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace IO.Intercom.Android.Sdk.Carousel.Permission
{
    /// <summary>
    /// The Java peer is created by this registered name, so it must match the string passed to
    /// StartCreateInstance below.
    /// </summary>
    [Register("mono/io/intercom/android/sdk/carousel/permission/PermissionResultListenerImplementor")]
    sealed class IPermissionResultListenerImplementor
        : Java.Lang.Object, IPermissionResultListener
    {
        object sender;

        /// <summary>
        /// The Java object is allocated first and its constructor runs second; FinishCreateInstance
        /// needs the handle that the base constructor has just taken over.
        /// </summary>
        public IPermissionResultListenerImplementor(object sender)
            : base(
                JNIEnv.StartCreateInstance("mono/io/intercom/android/sdk/carousel/permission/PermissionResultListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "()V");
            this.sender = sender;
        }

        public EventHandler RequestBackgroundLocationPermissionHandler;
        public void RequestBackgroundLocationPermission()
        {
            // The handler is copied to a local so that a handler removed between the null check
            // and the call cannot cause a null invocation.
            var __h = RequestBackgroundLocationPermissionHandler;
            if (__h != null)
                __h(sender, new EventArgs());
        }

        public EventHandler ShowDeniedPermanentlyHandler;
        public void ShowDeniedPermanently()
        {
            var __h = ShowDeniedPermanentlyHandler;
            if (__h != null)
                __h(sender, new EventArgs());
        }

        public EventHandler ShowDeniedTemporarilyHandler;
        public void ShowDeniedTemporarily()
        {
            var __h = ShowDeniedTemporarilyHandler;
            if (__h != null)
                __h(sender, new EventArgs());
        }

        public EventHandler ShowGrantedHandler;
        public void ShowGranted()
        {
            var __h = ShowGrantedHandler;
            if (__h != null)
                __h(sender, new EventArgs());
        }

        /// <summary>
        /// This returns true only when none of the four handler fields is set.
        /// </summary>
        internal static bool __IsEmpty(IPermissionResultListenerImplementor value)
        {
            return value.RequestBackgroundLocationPermissionHandler == null && value.ShowDeniedPermanentlyHandler == null && value.ShowDeniedTemporarilyHandler == null && value.ShowGrantedHandler == null;
        }
    }

    /// <summary>
    /// No Java wrapper is generated for this type; instances come only from existing Java handles
    /// through the internal constructor.
    /// </summary>
    [global::Android.Runtime.Register ("io/intercom/android/sdk/carousel/permission/PermissionRequestFactory", DoNotGenerateAcw=true)]
    public sealed class PermissionRequestFactory : global::Java.Lang.Object {


        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal PermissionRequestFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/carousel/permission/PermissionRequestFactory", typeof (PermissionRequestFactory));
    }
}
