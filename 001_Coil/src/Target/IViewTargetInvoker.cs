/*
 * Wraps a Java object that implements the ViewTarget interface so managed code can call its
 * onStart, onSuccess and onError methods, and lets Java read the View property of a managed
 * implementation. The constructor checks the handle against the interface class and then pins the
 * object's own runtime class. Each call looks up its JNI method ID on that class once, caches it,
 * and invokes the Java method through JNI. Dispose releases the pinned class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Target {
	[global::Android.Runtime.Register ("coil/target/ViewTarget", DoNotGenerateAcw=true)]
	internal partial class IViewTargetInvoker : global::Java.Lang.Object, global::Coil.Target.IViewTarget {
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/target/ViewTarget", typeof (IViewTargetInvoker));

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
		/// Global reference to the concrete Java class of the wrapped object, not the interface
		/// class. Method IDs are resolved against it, and it stays valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static global::Coil.Target.IViewTarget GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.Target.IViewTarget> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A Java object that does not implement
		/// the interface is rejected with InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.target.ViewTarget"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset that follows, means a repeated Dispose never
			// deletes the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IViewTargetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would die with the current JNI frame.
			// It is promoted to a global one for later method lookups, and the local copy is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_onError_Landroid_graphics_drawable_Drawable_;
		public unsafe void OnError (global::Android.Graphics.Drawables.Drawable error)
		{
			// A zero ID means the method has not been looked up yet. The lookup happens on the
			// first call only, and OnStart and OnSuccess cache their IDs the same way.
			if (id_onError_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_onError_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (error);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Landroid_graphics_drawable_Drawable_, __args);
		}

		IntPtr id_onStart_Landroid_graphics_drawable_Drawable_;
		public unsafe void OnStart (global::Android.Graphics.Drawables.Drawable placeholder)
		{
			if (id_onStart_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_onStart_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (placeholder);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStart_Landroid_graphics_drawable_Drawable_, __args);
		}

		IntPtr id_onSuccess_Landroid_graphics_drawable_Drawable_;
		public unsafe void OnSuccess (global::Android.Graphics.Drawables.Drawable result)
		{
			if (id_onSuccess_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_onSuccess_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess_Landroid_graphics_drawable_Drawable_, __args);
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
			// DoNotTransfer, because native__this belongs to the Java caller and the wrapper must
			// not free it.
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Target.IViewTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		IntPtr id_getView;
		public global::Java.Lang.Object View {
			get {
				if (id_getView == IntPtr.Zero)
					id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
				// CallObjectMethod yields a local reference, and TransferLocalRef hands it to the
				// returned wrapper to free. The result is typed as Java.Lang.Object even though
				// the Java signature returns a View.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getView), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
