/*
 * Lets .NET code create a Java web view client from a URL, a listener and a collection of
 * help-centre URLs. The constructor turns each argument into a JNI reference and creates the Java
 * object with the three-argument signature. In the finally block it releases the local references
 * it made and keeps the passed managed objects alive until the Java constructor has finished.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Webkit;
using Java.Interop;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Articles
{
    [global::Android.Runtime.Register ("io/intercom/android/sdk/articles/ArticleWebViewClient", DoNotGenerateAcw=true)]
    public class ArticleWebViewClient : global::Android.Webkit.WebViewClient {


        /// <summary>
        /// JNI class handle for this Java client class, taken from the static peer-member table.
        /// </summary>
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

        /// <summary>
        /// Wraps an existing Java client reference; no Java object is created.
        /// </summary>
        protected ArticleWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lio/intercom/android/sdk/articles/ArticleWebViewListener;Ljava/util/Set;)V", "")]
        public unsafe ArticleWebViewClient (string? url, global::IO.Intercom.Android.Sdk.Articles.IArticleWebViewListener? articleWebViewListener, global::System.Collections.Generic.ICollection<string>? helpCenterUrls)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A set handle means the Java object already exists for this peer, so construction is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
            // The managed collection is passed to Java as a local java.util.Set reference, which
            // is deleted in the finally block.
            IntPtr native_helpCenterUrls = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (helpCenterUrls);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_url);
                // The listener must be a Java.Lang.Object; any other implementation makes this
                // cast throw InvalidCastException, and null is passed as Java null.
                __args [1] = new JniArgumentValue (articleWebViewListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) articleWebViewListener).Handle);
                __args [2] = new JniArgumentValue (native_helpCenterUrls);
                // The signature string must match the Register attribute exactly, or the Java
                // constructor is not found.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lio/intercom/android/sdk/articles/ArticleWebViewListener;Ljava/util/Set;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // The same argument array is passed again so the constructor can be completed with
                // the same values.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lio/intercom/android/sdk/articles/ArticleWebViewListener;Ljava/util/Set;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_helpCenterUrls);
                // The listener and collection stay reachable until the Java constructor no longer
                // needs their handles.
                global::System.GC.KeepAlive (articleWebViewListener);
                global::System.GC.KeepAlive (helpCenterUrls);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/articles/ArticleWebViewClient", typeof (ArticleWebViewClient));
    }
}
