/*
 * Managed view of the Java UnreadConversationCountListener, which receives an int count update.
 */
using Android.Runtime;
using Java.Interop;

namespace Binding.Intercom.Android {
	[Register ("io/intercom/android/sdk/UnreadConversationCountListener", "", "Binding.Intercom.Android.IUnreadConversationCountListenerInvoker")]
	public partial interface IUnreadConversationCountListener : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The connector names GetOnCountUpdate_IHandler on the invoker, which Java calls into for
		/// managed implementations.
		/// </summary>
		[Register ("onCountUpdate", "(I)V", "GetOnCountUpdate_IHandler:Binding.Intercom.Android.IUnreadConversationCountListenerInvoker, Binding.Intercom.Android.Base")]
		void OnCountUpdate (int p0);
	}
}
