/*
 * Connects a Java coil.target.Target and managed code in both directions for the three lifecycle
 * calls onStart, onSuccess and onError, each carrying a Drawable. Outgoing calls resolve their
 * method ID against the wrapped object's runtime class on first use, cache it per instance, and
 * pass the Drawable as one JNI argument. Incoming calls go through a static delegate created on
 * first request and an n_ method that finds the managed ITarget behind the Java handle, wraps the
 * Drawable without taking ownership, and forwards it. The constructor validates the handle and
 * pins the class reference that Dispose(bool) later releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Target {
	[global::Android.Runtime.Register ("coil/target/Target", DoNotGenerateAcw=true)]
	internal partial class ITargetInvoker : global::Java.Lang.Object, global::Coil.Target.ITarget {
		/// <summary>
		/// Keyed by the Target interface name; it supplies java_class_ref for Validate and the
		/// managed type for ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/target/Target", typeof (ITargetInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the per-instance runtime class rather than the Target interface class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance; every id_ field in this class is resolved
		/// against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Coil.Target.ITarget GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.Target.ITarget> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any class implementing Target; other handles throw here, before
			// the base constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.target.Target"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Reset even when nothing was deleted, so Dispose can run more than once.
			this.class_ref = IntPtr.Zero;
			// The class reference is released first, then the base peer.
			base.Dispose (disposing);
		}

		public ITargetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// GetObjectClass gives a frame-local reference; the global copy keeps class_ref valid
			// for method lookups after the constructor returns.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onError_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetOnError_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_onError_Landroid_graphics_drawable_Drawable_ == null)
				cb_onError_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Landroid_graphics_drawable_Drawable_);
			return cb_onError_Landroid_graphics_drawable_Drawable_;
		}

		static void n_OnError_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			// Neither native__this nor native_error changes owner; both references stay with the
			// Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Target.ITarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var error = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_error, JniHandleOwnership.DoNotTransfer);
			// The Drawable wrapper, possibly null, is passed on unchanged to the managed OnError.
			__this.OnError (error);
		}
#pragma warning restore 0169

		IntPtr id_onError_Landroid_graphics_drawable_Drawable_;
		public unsafe void OnError (global::Android.Graphics.Drawables.Drawable error)
		{
			if (id_onError_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_onError_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [1];
			// The single slot holds the error Drawable for the length of this call.
			__args [0] = new JValue (error);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Landroid_graphics_drawable_Drawable_, __args);
		}

		static Delegate cb_onStart_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetOnStart_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_onStart_Landroid_graphics_drawable_Drawable_ == null)
				cb_onStart_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStart_Landroid_graphics_drawable_Drawable_);
			return cb_onStart_Landroid_graphics_drawable_Drawable_;
		}

		static void n_OnStart_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placeholder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Target.ITarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The placeholder is wrapped without taking ownership of its JNI reference.
			var placeholder = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_placeholder, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (placeholder);
		}
#pragma warning restore 0169

		IntPtr id_onStart_Landroid_graphics_drawable_Drawable_;
		public unsafe void OnStart (global::Android.Graphics.Drawables.Drawable placeholder)
		{
			if (id_onStart_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_onStart_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (placeholder);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStart_Landroid_graphics_drawable_Drawable_, __args);
		}

		static Delegate cb_onSuccess_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_onSuccess_Landroid_graphics_drawable_Drawable_ == null)
				cb_onSuccess_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Landroid_graphics_drawable_Drawable_);
			return cb_onSuccess_Landroid_graphics_drawable_Drawable_;
		}

		static void n_OnSuccess_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Target.ITarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result Drawable is wrapped with DoNotTransfer, so the Java caller still frees
			// its reference.
			var result = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (result);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Landroid_graphics_drawable_Drawable_;
		public unsafe void OnSuccess (global::Android.Graphics.Drawables.Drawable result)
		{
			if (id_onSuccess_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_onSuccess_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);
			// The Java method's result is void, so nothing is returned here.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess_Landroid_graphics_drawable_Drawable_, __args);
		}
	}
}
