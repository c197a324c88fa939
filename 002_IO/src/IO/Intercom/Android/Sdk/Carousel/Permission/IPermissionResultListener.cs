using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Carousel.Permission {
	[global::Android.Runtime.Register ("io/intercom/android/sdk/carousel/permission/PermissionResultListener", DoNotGenerateAcw=true)]
	public partial interface IPermissionResultListener : IJavaObject, IJavaPeerable {
	}
}
