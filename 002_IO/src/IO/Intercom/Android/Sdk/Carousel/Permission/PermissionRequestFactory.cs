/*
 * Gives the Java class io/intercom/android/sdk/carousel/permission/PermissionRequestFactory a
 * sealed managed peer type with no operations of its own. All members read the static _members
 * table, which the static field initializer sets up before any static field is first read, and
 * class_ref hides the inherited member with new.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace IO.Intercom.Android.Sdk.Carousel.Permission
{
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

        /// <summary>
        /// DebuggerBrowsable and EditorBrowsable keep these interop overrides out of debugger views
        /// and editor completion; they still run normally.
        /// </summary>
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

        /// <summary>
        /// Uses the same JNI class name as the Register attribute above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/carousel/permission/PermissionRequestFactory", typeof (PermissionRequestFactory));
    }
}
