/*
 * Declares the managed side of the Java interface coil/EventListener$Factory, plus an invoker that
 * lets a Java object implementing it be used as an IEventListenerFactory. Calls flow in both
 * directions. When managed code calls Create on the invoker, it looks up the Java method ID on the
 * object's own class and calls it through JNI. When Java calls create on a managed implementation,
 * the call enters through n_Create_Lcoil_request_ImageRequest_, which wraps the handles, calls the
 * managed Create and returns a local reference. The invoker's constructor validates the handle and
 * holds a global reference to the object's class until Dispose releases it.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Coil {
	// Metadata.xml XPath interface reference: path="/api/package[@name='coil']/interface[@name='EventListener.Factory']"
	[Register ("coil/EventListener$Factory", "", "Coil.IEventListenerFactoryInvoker")]
	public partial interface IEventListenerFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener.Factory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='coil.request.ImageRequest']]"
		[Register ("create", "(Lcoil/request/ImageRequest;)Lcoil/EventListener;", "GetCreate_Lcoil_request_ImageRequest_Handler:Coil.IEventListenerFactoryInvoker, Binding.Intercom.Coil.Base")]
		IEventListener Create (global::Coil.Request.ImageRequest? request);

	}

	[global::Android.Runtime.Register ("coil/EventListener$Factory", DoNotGenerateAcw=true)]
	internal partial class IEventListenerFactoryInvoker : global::Java.Lang.Object, IEventListenerFactory {

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/EventListener$Factory", typeof (IEventListenerFactoryInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// cleared in Dispose, and Create resolves its method ID against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Coil.IEventListenerFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.IEventListenerFactory> (handle, transfer)!;
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object is not a
		/// coil/EventListener$Factory is therefore rejected with InvalidCastException before any
		/// wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.EventListener.Factory"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference and zeroes it, so a second Dispose does not delete it
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventListenerFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so that it
			// outlives the current JNI frame, and then the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_create_Lcoil_request_ImageRequest_;
#pragma warning disable 0169
		static Delegate GetCreate_Lcoil_request_ImageRequest_Handler ()
		{
			// The delegate is built on first request and reused after that.
			if (cb_create_Lcoil_request_ImageRequest_ == null)
				cb_create_Lcoil_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Lcoil_request_ImageRequest_);
			return cb_create_Lcoil_request_ImageRequest_;
		}

		static IntPtr n_Create_Lcoil_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			// Called from Java. The this-handle and the request are borrowed, not owned, so
			// DoNotTransfer leaves their references untouched. The listener that is returned goes
			// back to Java as a new local reference.
			var __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListenerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (request));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_create_Lcoil_request_ImageRequest_;
		public unsafe global::Coil.IEventListener Create (global::Coil.Request.ImageRequest? request)
		{
			// The method ID is looked up on the first call and cached per invoker. It is tied to
			// class_ref, the object's own runtime class.
			if (id_create_Lcoil_request_ImageRequest_ == IntPtr.Zero)
				id_create_Lcoil_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "create", "(Lcoil/request/ImageRequest;)Lcoil/EventListener;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			return global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_create_Lcoil_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
