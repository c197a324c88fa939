/*
 * Wraps a Java IntercomStatusCallback so managed code can report onSuccess and onFailure to it,
 * and lets Java deliver those calls to a managed implementation. Outgoing calls resolve their
 * method IDs once on the object's pinned runtime class and invoke them through JNI. Incoming calls
 * come through static handlers, whose delegates are built on first request and cached. The
 * handlers look up the managed object and its argument without taking ownership of Java's
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Binding.Intercom.Android {
	[global::Android.Runtime.Register ("io/intercom/android/sdk/IntercomStatusCallback", DoNotGenerateAcw=true)]
	internal partial class IIntercomStatusCallbackInvoker : global::Java.Lang.Object, IIntercomStatusCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/IntercomStatusCallback", typeof (IIntercomStatusCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor,
		/// used for every method lookup, and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IIntercomStatusCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IIntercomStatusCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs before the base constructor stores the handle, so a wrong object
			// fails with InvalidCastException and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.IntercomStatusCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIntercomStatusCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and would not outlive the JNI
			// frame. It is promoted to a global reference and the local one is deleted
			// immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFailure_Lio_intercom_android_sdk_IntercomError_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lio_intercom_android_sdk_IntercomError_Handler ()
		{
			if (cb_onFailure_Lio_intercom_android_sdk_IntercomError_ == null)
				cb_onFailure_Lio_intercom_android_sdk_IntercomError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailure_Lio_intercom_android_sdk_IntercomError_);
			return cb_onFailure_Lio_intercom_android_sdk_IntercomError_;
		}

		static void n_OnFailure_Lio_intercom_android_sdk_IntercomError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intercomError)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.IIntercomStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java error object with DoNotTransfer, since the Java caller keeps
			// ownership of native_intercomError.
			var intercomError = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.IntercomError> (native_intercomError, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (intercomError);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lio_intercom_android_sdk_IntercomError_;
		public unsafe void OnFailure (global::Binding.Intercom.Android.IntercomError intercomError)
		{
			// Resolved on first call only; a zero ID means not yet looked up.
			if (id_onFailure_Lio_intercom_android_sdk_IntercomError_ == IntPtr.Zero)
				id_onFailure_Lio_intercom_android_sdk_IntercomError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/intercom/android/sdk/IntercomError;)V");
			JValue* __args = stackalloc JValue [1];
			// The error wrapper's handle fills the single argument slot for the
			// (Lio/intercom/android/sdk/IntercomError;)V call.
			__args [0] = new JValue (intercomError);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_Lio_intercom_android_sdk_IntercomError_, __args);
		}

		static Delegate cb_onSuccess;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for Java's onSuccess once and caches it for every later call.
		/// </summary>
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSuccess);
			return cb_onSuccess;
		}

		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.IIntercomStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onSuccess;
		public void OnSuccess ()
		{
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			// onSuccess takes no arguments, so the call is made without an argument array.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess);
		}
	}
}
