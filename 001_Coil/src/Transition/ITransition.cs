using Android.Runtime;
using Java.Interop;

namespace Coil.Transition {
	[global::Android.Runtime.Register ("coil/transition/Transition", DoNotGenerateAcw=true)]
	public partial interface ITransition : IJavaObject, IJavaPeerable {
	}
}
