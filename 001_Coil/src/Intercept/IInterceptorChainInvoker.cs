/*
 * Wraps a Java coil/intercept/Interceptor$Chain as a managed IInterceptorChain, exposing the
 * current request, the target size, and a WithSize call that yields another chain. Java callers
 * reach a managed chain through the n_ callbacks, which borrow incoming handles and return results
 * as new local references. The constructor validates the handle against the nested interface type
 * and keeps a global reference to the concrete class for method lookups. Each member caches its
 * method ID on first use, and Dispose deletes that global reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Intercept {
	[global::Android.Runtime.Register ("coil/intercept/Interceptor$Chain", DoNotGenerateAcw=true)]
	internal partial class IInterceptorChainInvoker : global::Java.Lang.Object, global::Coil.Intercept.IInterceptorChain {
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/intercept/Interceptor$Chain", typeof (IInterceptorChainInvoker));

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

		IntPtr class_ref;

		public static global::Coil.Intercept.IInterceptorChain GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.Intercept.IInterceptorChain> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The error text uses the dotted name coil.intercept.Interceptor.Chain, while JNI
			// names the nested type with the $ form Interceptor$Chain.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.intercept.Interceptor.Chain"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInterceptorChainInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class comes back as a local reference, which is kept as a global one
			// and then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getRequest;
#pragma warning disable 0169
		static Delegate GetGetRequestHandler ()
		{
			if (cb_getRequest == null)
				cb_getRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequest);
			return cb_getRequest;
		}

		/// <summary>
		/// Returns the managed Request property to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Intercept.IInterceptorChain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Request);
		}
#pragma warning restore 0169

		IntPtr id_getRequest;
		/// <summary>
		/// Each read crosses into Java getRequest, and nothing apart from the method ID is cached.
		/// </summary>
		public global::Coil.Request.ImageRequest Request {
			get {
				if (id_getRequest == IntPtr.Zero)
					id_getRequest = JNIEnv.GetMethodID (class_ref, "getRequest", "()Lcoil/request/ImageRequest;");
				return global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSize);
			return cb_getSize;
		}

		static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Intercept.IInterceptorChain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Size property to Java as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.Size);
		}
#pragma warning restore 0169

		IntPtr id_getSize;
		/// <summary>
		/// The property shares its name with its type, so the type Coil.Size.Size is spelled out in
		/// full.
		/// </summary>
		public global::Coil.Size.Size Size {
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()Lcoil/size/Size;");
				return global::Java.Lang.Object.GetObject<global::Coil.Size.Size> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSize), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_withSize_Lcoil_size_Size_;
#pragma warning disable 0169
		static Delegate GetWithSize_Lcoil_size_Size_Handler ()
		{
			if (cb_withSize_Lcoil_size_Size_ == null)
				cb_withSize_Lcoil_size_Size_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSize_Lcoil_size_Size_);
			return cb_withSize_Lcoil_size_Size_;
		}

		/// <summary>
		/// size is borrowed from Java, and the chain returned by the managed WithSize goes back as
		/// a new local reference.
		/// </summary>
		static IntPtr n_WithSize_Lcoil_size_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Intercept.IInterceptorChain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var size = global::Java.Lang.Object.GetObject<global::Coil.Size.Size> (native_size, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithSize (size));
		}
#pragma warning restore 0169

		IntPtr id_withSize_Lcoil_size_Size_;
		/// <summary>
		/// Passes size as the only argument to withSize. The Java chain it returns is wrapped
		/// through GetObject, and the wrapper owns its local reference.
		/// </summary>
		public unsafe global::Coil.Intercept.IInterceptorChain WithSize (global::Coil.Size.Size size)
		{
			if (id_withSize_Lcoil_size_Size_ == IntPtr.Zero)
				id_withSize_Lcoil_size_Size_ = JNIEnv.GetMethodID (class_ref, "withSize", "(Lcoil/size/Size;)Lcoil/intercept/Interceptor$Chain;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (size);
			return global::Java.Lang.Object.GetObject<global::Coil.Intercept.IInterceptorChain> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_withSize_Lcoil_size_Size_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
