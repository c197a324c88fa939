/*
 * Declares the managed form of the Java listener
 * io/intercom/android/sdk/carousel/permission/PermissionResultListener, with four no-argument,
 * void callbacks for permission outcomes and a background-location request. Each Register
 * attribute names the Java method, its ()V signature and the handler getter on
 * IPermissionResultListenerInvoker that the runtime uses to route Java calls to a managed
 * implementation.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Carousel.Permission {
	[Register ("io/intercom/android/sdk/carousel/permission/PermissionResultListener", "", "IO.Intercom.Android.Sdk.Carousel.Permission.IPermissionResultListenerInvoker")]
	public partial interface IPermissionResultListener : IJavaObject, IJavaPeerable {
		[Register ("requestBackgroundLocationPermission", "()V", "GetRequestBackgroundLocationPermissionHandler:IO.Intercom.Android.Sdk.Carousel.Permission.IPermissionResultListenerInvoker, Binding.Intercom.Android.Base")]
		void RequestBackgroundLocationPermission ();

		[Register ("showDeniedPermanently", "()V", "GetShowDeniedPermanentlyHandler:IO.Intercom.Android.Sdk.Carousel.Permission.IPermissionResultListenerInvoker, Binding.Intercom.Android.Base")]
		void ShowDeniedPermanently ();

		[Register ("showDeniedTemporarily", "()V", "GetShowDeniedTemporarilyHandler:IO.Intercom.Android.Sdk.Carousel.Permission.IPermissionResultListenerInvoker, Binding.Intercom.Android.Base")]
		void ShowDeniedTemporarily ();

		[Register ("showGranted", "()V", "GetShowGrantedHandler:IO.Intercom.Android.Sdk.Carousel.Permission.IPermissionResultListenerInvoker, Binding.Intercom.Android.Base")]
		void ShowGranted ();
	}
}
