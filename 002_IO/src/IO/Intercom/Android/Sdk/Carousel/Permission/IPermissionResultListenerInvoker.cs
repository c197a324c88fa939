/*
 * Bridges the Java PermissionResultListener interface in both directions. Outgoing calls go
 * through the public methods: each one looks up its Java method ID once from class_ref, caches it
 * in an instance field and calls it with CallVoidMethod. Incoming calls start at the static
 * Get…Handler getters, which build one delegate per Java method over an n_… function, and that
 * function finds the managed implementation and forwards the call. The constructor validates the
 * handle and takes a global class reference, which Dispose later releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Carousel.Permission {
	[global::Android.Runtime.Register ("io/intercom/android/sdk/carousel/permission/PermissionResultListener", DoNotGenerateAcw=true)]
	internal partial class IPermissionResultListenerInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Carousel.Permission.IPermissionResultListener {
		/// <summary>
		/// Describes the Java interface itself; java_class_ref, read only by Validate, is its class
		/// handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/carousel/permission/PermissionResultListener", typeof (IPermissionResultListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's runtime class from class_ref rather than the interface's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this invoker; the constructor sets it, and Dispose releases it
		/// and sets it to zero.
		/// </summary>
		IntPtr class_ref;

		public static global::IO.Intercom.Android.Sdk.Carousel.Permission.IPermissionResultListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Carousel.Permission.IPermissionResultListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object doesn't implement the Java
		/// interface throws InvalidCastException naming its actual class, and no peer is made.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.carousel.permission.PermissionResultListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after the delete means a second Dispose skips it; the base
			// is disposed last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPermissionResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current native
			// frame, so it is promoted to a global one and the local one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so all instances share one delegate, created on the first request.
		/// </summary>
		static Delegate cb_requestBackgroundLocationPermission;
#pragma warning disable 0169
		static Delegate GetRequestBackgroundLocationPermissionHandler ()
		{
			if (cb_requestBackgroundLocationPermission == null)
				cb_requestBackgroundLocationPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestBackgroundLocationPermission);
			return cb_requestBackgroundLocationPermission;
		}

		/// <summary>
		/// Entry point for Java: DoNotTransfer leaves the reference with Java, and the managed
		/// implementation found for native__this receives the call.
		/// </summary>
		static void n_RequestBackgroundLocationPermission (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Carousel.Permission.IPermissionResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestBackgroundLocationPermission ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the ID hasn't been looked up yet; the ID comes from class_ref, so it belongs
		/// to the runtime class.
		/// </summary>
		IntPtr id_requestBackgroundLocationPermission;
		public void RequestBackgroundLocationPermission ()
		{
			if (id_requestBackgroundLocationPermission == IntPtr.Zero)
				id_requestBackgroundLocationPermission = JNIEnv.GetMethodID (class_ref, "requestBackgroundLocationPermission", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_requestBackgroundLocationPermission);
		}

		/// <summary>
		/// Same pattern for showDeniedPermanently: a shared delegate, a native entry point and a
		/// lazily cached method ID.
		/// </summary>
		static Delegate cb_showDeniedPermanently;
#pragma warning disable 0169
		static Delegate GetShowDeniedPermanentlyHandler ()
		{
			if (cb_showDeniedPermanently == null)
				cb_showDeniedPermanently = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowDeniedPermanently);
			return cb_showDeniedPermanently;
		}

		static void n_ShowDeniedPermanently (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Carousel.Permission.IPermissionResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowDeniedPermanently ();
		}
#pragma warning restore 0169

		IntPtr id_showDeniedPermanently;
		public void ShowDeniedPermanently ()
		{
			if (id_showDeniedPermanently == IntPtr.Zero)
				id_showDeniedPermanently = JNIEnv.GetMethodID (class_ref, "showDeniedPermanently", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showDeniedPermanently);
		}

		/// <summary>
		/// Same pattern for showDeniedTemporarily.
		/// </summary>
		static Delegate cb_showDeniedTemporarily;
#pragma warning disable 0169
		static Delegate GetShowDeniedTemporarilyHandler ()
		{
			if (cb_showDeniedTemporarily == null)
				cb_showDeniedTemporarily = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowDeniedTemporarily);
			return cb_showDeniedTemporarily;
		}

		static void n_ShowDeniedTemporarily (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Carousel.Permission.IPermissionResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowDeniedTemporarily ();
		}
#pragma warning restore 0169

		IntPtr id_showDeniedTemporarily;
		public void ShowDeniedTemporarily ()
		{
			if (id_showDeniedTemporarily == IntPtr.Zero)
				id_showDeniedTemporarily = JNIEnv.GetMethodID (class_ref, "showDeniedTemporarily", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showDeniedTemporarily);
		}

		/// <summary>
		/// Same pattern for showGranted.
		/// </summary>
		static Delegate cb_showGranted;
#pragma warning disable 0169
		static Delegate GetShowGrantedHandler ()
		{
			if (cb_showGranted == null)
				cb_showGranted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowGranted);
			return cb_showGranted;
		}

		static void n_ShowGranted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Carousel.Permission.IPermissionResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowGranted ();
		}
#pragma warning restore 0169

		IntPtr id_showGranted;
		public void ShowGranted ()
		{
			if (id_showGranted == IntPtr.Zero)
				id_showGranted = JNIEnv.GetMethodID (class_ref, "showGranted", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showGranted);
		}
	}
}
