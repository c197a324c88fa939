/*
 * Wraps one Java presenter object so .NET code can call its carousel methods through JNI. Every
 * member routes through the shared static _members table, which pairs the Java class with this
 * managed type and resolves each method from a "name.signature" key. String and array arguments
 * are turned into JNI local references before the call and released in a finally block afterwards.
 * The one getter converts the returned Java string into a .NET string. The methods pass values
 * straight to the Java side and add no state of their own, so any required call order is enforced
 * in Java rather than here.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CS0114
#pragma warning disable CS0108

namespace IO.Intercom.Android.Sdk.Carousel
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.carousel']/class[@name='CarouselPresenter']"
    [global::Android.Runtime.Register("io/intercom/android/sdk/carousel/CarouselPresenter", DoNotGenerateAcw = true)]
    public sealed class CarouselPresenter : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI handle of the Java class, taken from the shared peer-members table instead of being
        /// looked up separately here.
        /// </summary>
        internal static new nint class_ref {
            // Reading this goes through _members, so it relies on the static field initializer
            // having run, which type initialization ensures.
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Hidden from the debugger and from IntelliSense because it is plumbing for the base
        /// class, not part of the carousel API.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // The base Java.Lang.Object uses this table to reach the Java class and its methods
            // for this instance.
            get {
                // Returns the one static table shared by all instances, so method IDs resolved
                // once are reused on later calls.
                return _members;
            }
        }

        /// <summary>
        /// Tells the base class which Java class this wrapper corresponds to.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                // Same handle as class_ref, read from the shared table.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, used together with it by the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                // The managed type registered in _members, which is CarouselPresenter itself.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object handle; transfer states whether this wrapper takes over
        /// the reference or copies it. Being internal, only code in this assembly can create a
        /// wrapper this way.
        /// </summary>
        internal CarouselPresenter (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Binds the JNI class name to this managed type; all method keys below are resolved
        /// against this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/carousel/CarouselPresenter", typeof (CarouselPresenter));

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.carousel']/class[@name='CarouselPresenter']/method[@name='getCarouselSource' and count(parameter)=0]"
        public unsafe string CarouselSource {
            // Registers the getter under the Java method name and the JNI signature of a
            // no-argument method that returns java.lang.String.
            [global::Android.Runtime.Register ("getCarouselSource", "()Ljava/lang/String;", "")]
            get {
                // The key is the method name followed by its JNI signature; it must match the Java
                // method exactly or the lookup fails at call time.
                const string __id = "getCarouselSource.()Ljava/lang/String;";
                try {
                    // Passes null as the argument pointer because the Java method takes no
                    // parameters; the result is a raw JNI object reference.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // TransferLocalRef hands the local reference to GetString, which releases it
                    // after converting, so no separate DeleteLocalRef is needed here.
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.carousel']/class[@name='CarouselPresenter']/method[@name='detachView' and count(parameter)=0]"
        [global::Android.Runtime.Register ("detachView", "()V", "")]
        public unsafe void DetachView ()
        {
            const string __id = "detachView.()V";
            try {
                // No arguments, so the argument pointer is null.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.carousel']/class[@name='CarouselPresenter']/method[@name='fetchCarousel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("fetchCarousel", "(Ljava/lang/String;)V", "")]
        public unsafe void FetchCarousel (string carouselId)
        {
            // Creates a Java string as a JNI local reference; it has to be released after the
            // call, which the finally block does.
            IntPtr native_carouselId = global::Android.Runtime.JNIEnv.NewString (carouselId);
            const string __id = "fetchCarousel.(Ljava/lang/String;)V";
            try {
                // The argument buffer lives on the stack and holds one slot per JNI parameter, in
                // signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_carouselId);
                // Calls the Java method on the object this wrapper holds, looked up by the name
                // and signature in __id.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Runs even if the Java call throws, so the local reference does not build up
                // across repeated calls on the same thread.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_carouselId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.carousel']/class[@name='CarouselPresenter']/method[@name='recordActionButtonTappedStats' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("recordActionButtonTappedStats", "(Ljava/lang/String;)V", "")]
        public unsafe void RecordActionButtonTappedStats (string screenId)
        {
            // Same pattern as FetchCarousel: convert to a Java string, call, then release.
            IntPtr native_screenId = global::Android.Runtime.JNIEnv.NewString (screenId);
            const string __id = "recordActionButtonTappedStats.(Ljava/lang/String;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_screenId);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Releases the Java string made from screenId after the call, whether it succeeded
                // or threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_screenId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.carousel']/class[@name='CarouselPresenter']/method[@name='recordDismissedOrCompletedMetric' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("recordDismissedOrCompletedMetric", "(Ljava/lang/String;ZI)V", "")]
        public unsafe void RecordDismissedOrCompletedMetric (string context, bool isLastScreenViewed, int screensSeen)
        {
            // Only the string needs a JNI reference; the bool and int go by value in the argument
            // slots.
            IntPtr native_context = global::Android.Runtime.JNIEnv.NewString (context);
            const string __id = "recordDismissedOrCompletedMetric.(Ljava/lang/String;ZI)V";
            try {
                // Slot order must follow the signature (Ljava/lang/String;ZI): for ("x", true, 3),
                // slot 0 holds the handle for "x", slot 1 holds true for Z, and slot 2 holds 3 for
                // I.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_context);
                __args [1] = new JniArgumentValue (isLastScreenViewed);
                __args [2] = new JniArgumentValue (screensSeen);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Frees only the string reference, because the primitives allocated nothing on the
                // Java side.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.carousel']/class[@name='CarouselPresenter']/method[@name='recordDismissedOrCompletedStats' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("recordDismissedOrCompletedStats", "(Z)V", "")]
        public unsafe void RecordDismissedOrCompletedStats (bool isLastScreenViewed)
        {
            const string __id = "recordDismissedOrCompletedStats.(Z)V";
            try {
                // A single primitive argument, so there is nothing to release afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (isLastScreenViewed);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.carousel']/class[@name='CarouselPresenter']/method[@name='recordOpenMetric' and count(parameter)=0]"
        [global::Android.Runtime.Register ("recordOpenMetric", "()V", "")]
        public unsafe void RecordOpenMetric ()
        {
            const string __id = "recordOpenMetric.()V";
            try {
                // No arguments are marshalled, so there is nothing to clean up.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.carousel']/class[@name='CarouselPresenter']/method[@name='recordPermissionRequestedMetric' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int[]'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("recordPermissionRequestedMetric", "(Ljava/lang/String;[ILjava/lang/String;)V", "")]
        public unsafe void RecordPermissionRequestedMetric (string permissionType, int[] grantResults, string screenId)
        {
            IntPtr native_permissionType = global::Android.Runtime.JNIEnv.NewString (permissionType);
            // Copies the managed int array into a new Java int[] local reference; Java works on
            // this copy, not on the .NET array.
            IntPtr native_grantResults = global::Android.Runtime.JNIEnv.NewArray (grantResults);
            IntPtr native_screenId = global::Android.Runtime.JNIEnv.NewString (screenId);
            const string __id = "recordPermissionRequestedMetric.(Ljava/lang/String;[ILjava/lang/String;)V";
            try {
                // Three slots matching (Ljava/lang/String;[ILjava/lang/String;): permission type,
                // grant results array, screen id.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_permissionType);
                __args [1] = new JniArgumentValue (native_grantResults);
                __args [2] = new JniArgumentValue (native_screenId);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_permissionType);
                // The array copy-back and release happen only when a managed array was passed in.
                if (grantResults != null) {
                    // Copies the Java array's contents back into grantResults, so any change the
                    // Java method made to the array is visible to the caller.
                    global::Android.Runtime.JNIEnv.CopyArray (native_grantResults, grantResults);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_grantResults);
                }
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_screenId);
                // Keeps grantResults reachable until the copy-back has finished, so it cannot be
                // collected while the native array is still in use.
                GC.KeepAlive (grantResults);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.carousel']/class[@name='CarouselPresenter']/method[@name='recordScreenSeenStats' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("recordScreenSeenStats", "(Ljava/lang/String;)V", "")]
        public unsafe void RecordScreenSeenStats (string screenId)
        {
            // Same string-in, release-after pattern as the other single-string methods.
            IntPtr native_screenId = global::Android.Runtime.JNIEnv.NewString (screenId);
            const string __id = "recordScreenSeenStats.(Ljava/lang/String;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_screenId);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_screenId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.carousel']/class[@name='CarouselPresenter']/method[@name='resetPersistedCarousel' and count(parameter)=0]"
        [global::Android.Runtime.Register ("resetPersistedCarousel", "()V", "")]
        public unsafe void ResetPersistedCarousel ()
        {
            const string __id = "resetPersistedCarousel.()V";
            try {
                // Takes no arguments, so only the method key is needed.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.carousel']/class[@name='CarouselPresenter']/method[@name='retryFetch' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("retryFetch", "(Ljava/lang/String;)V", "")]
        public unsafe void RetryFetch (string carouselId)
        {
            // Takes a carousel id like FetchCarousel but calls a different Java method,
            // retryFetch.
            IntPtr native_carouselId = global::Android.Runtime.JNIEnv.NewString (carouselId);
            const string __id = "retryFetch.(Ljava/lang/String;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_carouselId);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Releases the carousel id string even when the retry call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_carouselId);
            }
        }

    }
}
