/*
 * Binds a Java callback interface to .NET so managed code can receive either a failure carrying an
 * error object or a success with no data.
 */
using Android.Runtime;

namespace Binding.Intercom.Android {
    [global::Android.Runtime.RegisterAttribute("io/intercom/android/sdk/IntercomStatusCallback", "", "Binding.Intercom.Android.IIntercomStatusCallbackInvoker")]
    public interface IIntercomStatusCallback : IJavaObject, global::Java.Interop.IJavaPeerable {
		
		/// <summary>
		/// JNI signature: one IntercomError argument, void return.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onFailure", "(Lio/intercom/android/sdk/IntercomError;)V", "GetOnFailure_Lio_intercom_android_sdk_IntercomError_Handler:Binding.Intercom.Android.IIntercomStatusCallbackInvoker, Binding.Intercom.Android.Base")]
		void OnFailure (Binding.Intercom.Android.IntercomError intercomError);

		
		/// <summary>
		/// "()V" means no arguments and a void return.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onSuccess", "()V", "GetOnSuccessHandler:Binding.Intercom.Android.IIntercomStatusCallbackInvoker, Binding.Intercom.Android.Base")]
		void OnSuccess ();
	}
}
