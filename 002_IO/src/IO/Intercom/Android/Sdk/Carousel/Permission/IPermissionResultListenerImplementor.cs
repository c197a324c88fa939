/*
 * Lets .NET event handlers receive callbacks from the Java permission result listener. The
 * constructor creates a Java peer of the "mono/..." class, and each listener method called on that
 * peer lands here. The method raises its own EventHandler, passing the sender stored at
 * construction and a new EventArgs. __IsEmpty tells an owner when no handler remains attached.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Intercom.Android.Sdk.Carousel.Permission
{
    [Register("mono/io/intercom/android/sdk/carousel/permission/PermissionResultListenerImplementor")]
    sealed class IPermissionResultListenerImplementor
        : Java.Lang.Object, IPermissionResultListener
    {
        /// <summary>
        /// Passed as sender to every handler; fixed at construction.
        /// </summary>
        object sender;

        public IPermissionResultListenerImplementor(object sender)
            : base(
                JNIEnv.StartCreateInstance("mono/io/intercom/android/sdk/carousel/permission/PermissionResultListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            // Completes construction of the Java peer the base constructor created with the "()V"
            // signature.
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "()V");
            this.sender = sender;
        }

        public EventHandler RequestBackgroundLocationPermissionHandler;
        public void RequestBackgroundLocationPermission()
        {
            // Reads the field once so a handler removed concurrently cannot turn into a null call
            // after the check.
            var __h = RequestBackgroundLocationPermissionHandler;
            if (__h != null)
                __h(sender, new EventArgs());
        }

        public EventHandler ShowDeniedPermanentlyHandler;
        public void ShowDeniedPermanently()
        {
            // A call with no handler attached does nothing.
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
            // The same copy-then-invoke pattern as above, for the granted result.
            var __h = ShowGrantedHandler;
            if (__h != null)
                __h(sender, new EventArgs());
        }

        /// <summary>
        /// True only when all four handler fields are null.
        /// </summary>
        internal static bool __IsEmpty(IPermissionResultListenerImplementor value)
        {
            return value.RequestBackgroundLocationPermissionHandler == null && value.ShowDeniedPermanentlyHandler == null && value.ShowDeniedTemporarilyHandler == null && value.ShowGrantedHandler == null;
        }
    }
}
