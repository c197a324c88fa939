/*
 * Lets managed code read getSubtractPadding and getView from a Java coil.size.ViewSizeResolver
 * over JNI, and gives Java static entry points that forward both reads to a managed
 * IViewSizeResolver. The constructor rejects handles of other types and keeps a global reference
 * to the object's runtime class; method IDs are resolved lazily against it and cached per
 * instance, and Dispose(bool) releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Size {
	[global::Android.Runtime.Register ("coil/size/ViewSizeResolver", DoNotGenerateAcw=true)]
	internal partial class IViewSizeResolverInvoker : global::Java.Lang.Object, global::Coil.Size.IViewSizeResolver {
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/size/ViewSizeResolver", typeof (IViewSizeResolverInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// The concrete class of the wrapped resolver, set in the constructor.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Coil.Size.IViewSizeResolver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.Size.IViewSizeResolver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Failing here stops construction before the base constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.size.ViewSizeResolver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IViewSizeResolverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The global reference lets class_ref outlive the JNI frame the constructor runs in.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getSubtractPadding;
#pragma warning disable 0169
		static Delegate GetGetSubtractPaddingHandler ()
		{
			if (cb_getSubtractPadding == null)
				cb_getSubtractPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetSubtractPadding);
			return cb_getSubtractPadding;
		}

		static bool n_GetSubtractPadding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Size.IViewSizeResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean read from the managed resolver goes straight back to Java.
			return __this.SubtractPadding;
		}
#pragma warning restore 0169

		IntPtr id_getSubtractPadding;
		public bool SubtractPadding {
			get {
				if (id_getSubtractPadding == IntPtr.Zero)
					id_getSubtractPadding = JNIEnv.GetMethodID (class_ref, "getSubtractPadding", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getSubtractPadding);
			}
		}

		static Delegate cb_getView;
#pragma warning disable 0169
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
			return cb_getView;
		}

		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Size.IViewSizeResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed View is turned into a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		IntPtr id_getView;
		public global::Java.Lang.Object View {
			get {
				if (id_getView == IntPtr.Zero)
					id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
				// TransferLocalRef gives the returned local reference to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getView), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
