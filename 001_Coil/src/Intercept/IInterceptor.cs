using Android.Runtime;
using Java.Interop;

namespace Coil.Intercept {
	[global::Android.Runtime.Register ("coil/intercept/Interceptor", DoNotGenerateAcw=true)]
	public partial interface IInterceptor : IJavaObject, IJavaPeerable {
	}
}
