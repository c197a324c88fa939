using Android.Runtime;
using Java.Interop;

namespace Binding.Intercom.Android {
	[global::Android.Runtime.Register ("io/intercom/android/sdk/UnreadConversationCountListener", DoNotGenerateAcw=true)]
	public partial interface IUnreadConversationCountListener : IJavaObject, IJavaPeerable {
	}
}
