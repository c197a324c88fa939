/*
 * Wraps a Java UnreadConversationCountListener so managed code can pass it onCountUpdate calls,
 * and lets Java deliver those calls to a managed implementation. The constructor validates the
 * handle and pins the object's runtime class. OnCountUpdate resolves its method ID on that class
 * once and passes the int through a one-slot argument array. Java's calls come in through the
 * cached static delegate from GetOnCountUpdate_IHandler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Binding.Intercom.Android {
	[global::Android.Runtime.Register ("io/intercom/android/sdk/UnreadConversationCountListener", DoNotGenerateAcw=true)]
	internal partial class IUnreadConversationCountListenerInvoker : global::Java.Lang.Object, global::Binding.Intercom.Android.IUnreadConversationCountListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/UnreadConversationCountListener", typeof (IUnreadConversationCountListenerInvoker));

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
		/// Global reference to the runtime class of the wrapped listener, created in the
		/// constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Binding.Intercom.Android.IUnreadConversationCountListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.IUnreadConversationCountListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects, before the base constructor runs, any object that is not an
			// UnreadConversationCountListener.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.UnreadConversationCountListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnreadConversationCountListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A global copy of the local class reference outlives the JNI frame, and the local one
			// is freed immediately.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCountUpdate_I;
#pragma warning disable 0169
		/// <summary>
		/// The handler that the interface's Register connector names. It builds the delegate once
		/// and keeps it in a static field.
		/// </summary>
		static Delegate GetOnCountUpdate_IHandler ()
		{
			if (cb_onCountUpdate_I == null)
				cb_onCountUpdate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnCountUpdate_I);
			return cb_onCountUpdate_I;
		}

		static void n_OnCountUpdate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer, because the Java caller keeps ownership of native__this.
			var __this = global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.IUnreadConversationCountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCountUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCountUpdate_I;
		public unsafe void OnCountUpdate (int p0)
		{
			// A zero ID means onCountUpdate with signature (I)V has not been looked up yet. It is
			// resolved once and reused.
			if (id_onCountUpdate_I == IntPtr.Zero)
				id_onCountUpdate_I = JNIEnv.GetMethodID (class_ref, "onCountUpdate", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCountUpdate_I, __args);
		}
	}
}
