/*
 * Binds a Java listener interface with four callbacks: an event notice plus connect,
 * connect-failed and shutdown. INexusListenerInvoker wraps a Java object that implements the
 * interface. It forwards each managed call to that object through JNI, caching method ids per
 * instance. Its static n_ methods carry calls the other way, from Java into whichever managed
 * object implements INexusListener. INexusListenerImplementor, with NotifyEventEventArgs, turns
 * the four callbacks into .NET event handlers that all receive one stored sender.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IO.Intercom.Android.Nexus {
	/// <java-name>
	/// io/intercom/android/nexus/NexusListener
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("io/intercom/android/nexus/NexusListener", DoNotGenerateAcw=true)]
	public interface INexusListener : global::Android.Runtime.IJavaObject
	{

		/// <java-name>
		/// notifyEvent
		/// </java-name>
		[global::Android.Runtime.Register ("notifyEvent", "(Lio/intercom/android/nexus/NexusEvent;)V", "GetNotifyEvent_Lio_intercom_android_nexus_NexusEvent_Handler:IO.Intercom.Android.Nexus.INexusListenerInvoker, Binding.Intercom.Nexus")]
		void NotifyEvent (global::IO.Intercom.Android.Nexus.NexusEvent p0);

		/// <java-name>
		/// onConnect
		/// </java-name>
		[global::Android.Runtime.Register ("onConnect", "()V", "GetOnConnectHandler:IO.Intercom.Android.Nexus.INexusListenerInvoker, Binding.Intercom.Nexus")]
		void OnConnect ();

		/// <java-name>
		/// onConnectFailed
		/// </java-name>
		[global::Android.Runtime.Register ("onConnectFailed", "()V", "GetOnConnectFailedHandler:IO.Intercom.Android.Nexus.INexusListenerInvoker, Binding.Intercom.Nexus")]
		void OnConnectFailed ();

		/// <java-name>
		/// onShutdown
		/// </java-name>
		[global::Android.Runtime.Register ("onShutdown", "()V", "GetOnShutdownHandler:IO.Intercom.Android.Nexus.INexusListenerInvoker, Binding.Intercom.Nexus")]
		void OnShutdown ();
	}

	/// <summary>
	/// Managed wrapper for a Java object that implements the listener; each interface method
	/// becomes a JNI call on that object.
	/// </summary>
	[global::Android.Runtime.Register ("io/intercom/android/nexus/NexusListener", DoNotGenerateAcw=true)]
	internal class INexusListenerInvoker : global::Java.Lang.Object, INexusListener {

		/// <summary>
		/// Member table for the interface type; java_class_ref reads the interface class from it
		/// for the type check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/intercom/android/nexus/NexusListener", typeof (INexusListenerInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's concrete class, held in class_ref, rather than the
			// interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class; method ids are looked up against it,
		/// and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed INexusListener for a Java handle; transfer decides whether the given
		/// reference is consumed.
		/// </summary>
		public static INexusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INexusListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the Java interface is rejected with an InvalidCastException naming both types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.nexus.NexusListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once and zeroes it, so a second Dispose skips
		/// the delete; the base class then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference valid only in the current JNI frame, so it is
		/// promoted to a global reference and the local one deleted.
		/// </summary>
		public INexusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_notifyEvent_Lio_intercom_android_nexus_NexusEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy delegate cache; the string in the interface's Register attribute points the runtime
		/// at this getter on the invoker type.
		/// </summary>
		static Delegate GetNotifyEvent_Lio_intercom_android_nexus_NexusEvent_Handler ()
		{
			if (cb_notifyEvent_Lio_intercom_android_nexus_NexusEvent_ == null)
				cb_notifyEvent_Lio_intercom_android_nexus_NexusEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NotifyEvent_Lio_intercom_android_nexus_NexusEvent_);
			return cb_notifyEvent_Lio_intercom_android_nexus_NexusEvent_;
		}

		static void n_NotifyEvent_Lio_intercom_android_nexus_NexusEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Nexus.INexusListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Nexus.INexusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event handle is wrapped without taking ownership of the Java caller's reference.
			global::IO.Intercom.Android.Nexus.NexusEvent p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Nexus.NexusEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method id, zero until the first call; it is resolved against class_ref and
		/// then reused.
		/// </summary>
		IntPtr id_notifyEvent_Lio_intercom_android_nexus_NexusEvent_;
		public unsafe void NotifyEvent (global::IO.Intercom.Android.Nexus.NexusEvent p0)
		{
			if (id_notifyEvent_Lio_intercom_android_nexus_NexusEvent_ == IntPtr.Zero)
				id_notifyEvent_Lio_intercom_android_nexus_NexusEvent_ = JNIEnv.GetMethodID (class_ref, "notifyEvent", "(Lio/intercom/android/nexus/NexusEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// A null event goes out as a zero handle, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_notifyEvent_Lio_intercom_android_nexus_NexusEvent_, __args);
		}

		static Delegate cb_onConnect;
#pragma warning disable 0169
		static Delegate GetOnConnectHandler ()
		{
			if (cb_onConnect == null)
				cb_onConnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnect);
			return cb_onConnect;
		}

		static void n_OnConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Nexus.INexusListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Nexus.INexusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnect ();
		}
#pragma warning restore 0169

		IntPtr id_onConnect;
		public void OnConnect ()
		{
			// Same lazy id lookup as NotifyEvent, using the no-argument ()V signature.
			if (id_onConnect == IntPtr.Zero)
				id_onConnect = JNIEnv.GetMethodID (class_ref, "onConnect", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onConnect);
		}

		static Delegate cb_onConnectFailed;
#pragma warning disable 0169
		static Delegate GetOnConnectFailedHandler ()
		{
			if (cb_onConnectFailed == null)
				cb_onConnectFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectFailed);
			return cb_onConnectFailed;
		}

		static void n_OnConnectFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Nexus.INexusListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Nexus.INexusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onConnectFailed;
		public void OnConnectFailed ()
		{
			// Resolved once per wrapper, like the other ids, before the void call.
			if (id_onConnectFailed == IntPtr.Zero)
				id_onConnectFailed = JNIEnv.GetMethodID (class_ref, "onConnectFailed", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onConnectFailed);
		}

		static Delegate cb_onShutdown;
#pragma warning disable 0169
		static Delegate GetOnShutdownHandler ()
		{
			if (cb_onShutdown == null)
				cb_onShutdown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnShutdown);
			return cb_onShutdown;
		}

		static void n_OnShutdown (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Nexus.INexusListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Nexus.INexusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShutdown ();
		}
#pragma warning restore 0169

		IntPtr id_onShutdown;
		public void OnShutdown ()
		{
			// Last of the four cached ids; each wrapper resolves its own against its object's
			// class.
			if (id_onShutdown == IntPtr.Zero)
				id_onShutdown = JNIEnv.GetMethodID (class_ref, "onShutdown", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onShutdown);
		}

	}
}

namespace IO.Intercom.Android.Nexus {
	/// <summary>
	/// Carries NotifyEvent's single argument to .NET handlers; the value is set once and read
	/// through P0.
	/// </summary>
	public class NotifyEventEventArgs : global::System.EventArgs
	{
		public NotifyEventEventArgs (global::IO.Intercom.Android.Nexus.NexusEvent p0)
		{
			this.p0 = p0;
		}

		global::IO.Intercom.Android.Nexus.NexusEvent p0;
		public global::IO.Intercom.Android.Nexus.NexusEvent P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Managed listener registered as a Java class, so Java code can hold it as a NexusListener and
	/// its calls land in these methods.
	/// </summary>
	[global::Android.Runtime.Register ("mono/io/intercom/android/nexus/NexusListenerImplementor")]
	internal sealed class INexusListenerImplementor : global::Java.Lang.Object, INexusListener
	{
		/// <summary>
		/// Public delegate fields rather than events; a null field means nothing handles that
		/// callback.
		/// </summary>
		public global::System.EventHandler<NotifyEventEventArgs> NotifyEventHandler;
		public global::System.EventHandler OnConnectHandler;
		public global::System.EventHandler OnConnectFailedHandler;
		public global::System.EventHandler OnShutdownHandler;

		/// <summary>
		/// The Java object is started before the body runs and finished inside it, and only then is
		/// the sender stored.
		/// </summary>
		public INexusListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/intercom/android/nexus/NexusListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Passed as sender to every handler, so subscribers see the object given at construction
		/// rather than the implementor.
		/// </summary>
		object sender;

		public void NotifyEvent (global::IO.Intercom.Android.Nexus.NexusEvent p0)
		{
			// Reading the field into a local once means a handler removed between the null check
			// and the call cannot cause a null dereference.
			var __h = NotifyEventHandler;
			if (__h != null)
				__h (sender, new NotifyEventEventArgs (p0));
		}

		public void OnConnect ()
		{
			var __h = OnConnectHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public void OnConnectFailed ()
		{
			var __h = OnConnectFailedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public void OnShutdown ()
		{
			var __h = OnShutdownHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// True only when all four handler fields are null, meaning the implementor forwards
		/// nothing.
		/// </summary>
		internal static bool __IsEmpty (INexusListenerImplementor value)
		{
			return value.NotifyEventHandler == null && value.OnConnectHandler == null && value.OnConnectFailedHandler == null && value.OnShutdownHandler == null;
		}
	}

}
