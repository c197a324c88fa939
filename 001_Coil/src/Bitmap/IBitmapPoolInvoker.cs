/*
 * Wraps a Java object that implements coil/bitmap/BitmapPool so managed code can call it through
 * JNI, and lets Java call back into a managed IBitmapPool through the static n_ methods. The
 * constructor checks the handle's type, then keeps a global reference to that object's concrete
 * Java class in class_ref. Each outgoing call looks up its method ID on class_ref once and caches
 * it in an instance field. It then packs the arguments into a stack-allocated JValue array and
 * invokes the Java method. The n_ callbacks run the other way: they wrap Java's handles without
 * taking ownership and return managed results as new local references. Dispose releases class_ref
 * before the base disposal runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Bitmap {
	[global::Android.Runtime.Register ("coil/bitmap/BitmapPool", DoNotGenerateAcw=true)]
	internal partial class IBitmapPoolInvoker : global::Java.Lang.Object, global::Coil.Bitmap.IBitmapPool {
		/// <summary>
		/// Shared JNI description of the Java interface type, used by every instance.
		/// java_class_ref and JniPeerMembers both read from it, while method lookups use the
		/// per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/bitmap/BitmapPool", typeof (IBitmapPoolInvoker));

		/// <summary>
		/// Refers to the interface type itself and is used only by Validate for the instanceof
		/// check, unlike class_ref, which is the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class stored for this instance rather than the interface class held
		/// in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set in the constructor and
		/// deleted in Dispose. Every GetMethodID call in this class resolves against it, and it is
		/// IntPtr.Zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the IBitmapPool peer for the handle, where transfer states who owns the handle
		/// afterwards.
		/// </summary>
		public static global::Coil.Bitmap.IBitmapPool GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.Bitmap.IBitmapPool> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor adopts the handle. If the object is not a
		/// coil.bitmap.BitmapPool, this throws InvalidCastException naming the object's actual Java
		/// class, and no peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.bitmap.BitmapPool"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check combined with the reset that follows means a second Dispose does not
			// delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is called inside the base-constructor argument, so the type check happens
		/// before the handle is stored on the peer.
		/// </summary>
		public IBitmapPoolInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference for storage, and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of clear, created on the first GetClearHandler
		/// call and reused afterwards.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Wraps native__this with DoNotTransfer because the Java caller keeps its reference, then
		/// forwards to the managed Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Bitmap.IBitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for clear, where zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_clear;
		public void Clear ()
		{
			// The lookup by name and the JNI signature ()V happens on the first call only, and
			// later calls reuse the cached ID.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clear);
		}

		static Delegate cb_get_IILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetGet_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_get_IILandroid_graphics_Bitmap_Config_ == null)
				cb_get_IILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Get_IILandroid_graphics_Bitmap_Config_);
			return cb_get_IILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Both incoming handles belong to the Java caller and are wrapped with DoNotTransfer. The
		/// Bitmap returned by the managed Get is turned into a fresh local reference, which becomes
		/// the Java return value.
		/// </summary>
		static IntPtr n_Get_IILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Bitmap.IBitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (width, height, config));
		}
#pragma warning restore 0169

		IntPtr id_get_IILandroid_graphics_Bitmap_Config_;
		/// <summary>
		/// Calls Java get(int, int, Bitmap.Config). The arguments go in the order width, height,
		/// config to match the signature (IILandroid/graphics/Bitmap$Config;), and reordering the
		/// array would mismatch the call.
		/// </summary>
		public unsafe global::Android.Graphics.Bitmap Get (int width, int height, global::Android.Graphics.Bitmap.Config config)
		{
			if (id_get_IILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_get_IILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "get", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;");
			// The three-slot argument array lives on the stack only for the duration of this call,
			// which is as long as JNI reads it.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (config);
			// CallObjectMethod returns a new local reference, and TransferLocalRef hands it to the
			// wrapper so the wrapper releases it. A null Java result yields null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get_IILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getDirty_IILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetGetDirty_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_getDirty_IILandroid_graphics_Bitmap_Config_ == null)
				cb_getDirty_IILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_GetDirty_IILandroid_graphics_Bitmap_Config_);
			return cb_getDirty_IILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Same borrowing and return conversion as the get callback, but forwarded to the managed
		/// GetDirty.
		/// </summary>
		static IntPtr n_GetDirty_IILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Bitmap.IBitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDirty (width, height, config));
		}
#pragma warning restore 0169

		IntPtr id_getDirty_IILandroid_graphics_Bitmap_Config_;
		/// <summary>
		/// Marshals exactly as Get does and differs only in invoking the Java method getDirty.
		/// </summary>
		public unsafe global::Android.Graphics.Bitmap GetDirty (int width, int height, global::Android.Graphics.Bitmap.Config config)
		{
			if (id_getDirty_IILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_getDirty_IILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "getDirty", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (config);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDirty_IILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getDirtyOrNull_IILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetGetDirtyOrNull_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_getDirtyOrNull_IILandroid_graphics_Bitmap_Config_ == null)
				cb_getDirtyOrNull_IILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_GetDirtyOrNull_IILandroid_graphics_Bitmap_Config_);
			return cb_getDirtyOrNull_IILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Forwards to the managed GetDirtyOrNull. A null managed result reaches Java as a null
		/// handle.
		/// </summary>
		static IntPtr n_GetDirtyOrNull_IILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Bitmap.IBitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDirtyOrNull (width, height, config));
		}
#pragma warning restore 0169

		IntPtr id_getDirtyOrNull_IILandroid_graphics_Bitmap_Config_;
		/// <summary>
		/// Same three-argument marshalling against Java getDirtyOrNull. When Java returns null, the
		/// wrapped result is null.
		/// </summary>
		public unsafe global::Android.Graphics.Bitmap GetDirtyOrNull (int width, int height, global::Android.Graphics.Bitmap.Config config)
		{
			if (id_getDirtyOrNull_IILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_getDirtyOrNull_IILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "getDirtyOrNull", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (config);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDirtyOrNull_IILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getOrNull_IILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetGetOrNull_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_getOrNull_IILandroid_graphics_Bitmap_Config_ == null)
				cb_getOrNull_IILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_GetOrNull_IILandroid_graphics_Bitmap_Config_);
			return cb_getOrNull_IILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Forwards to the managed GetOrNull with width and height passed unchanged and config
		/// borrowed from Java.
		/// </summary>
		static IntPtr n_GetOrNull_IILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Bitmap.IBitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOrNull (width, height, config));
		}
#pragma warning restore 0169

		IntPtr id_getOrNull_IILandroid_graphics_Bitmap_Config_;
		/// <summary>
		/// Same marshalling as Get against Java getOrNull, and a null Java result comes back as
		/// null.
		/// </summary>
		public unsafe global::Android.Graphics.Bitmap GetOrNull (int width, int height, global::Android.Graphics.Bitmap.Config config)
		{
			if (id_getOrNull_IILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_getOrNull_IILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "getOrNull", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (config);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getOrNull_IILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_put_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetPut_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_put_Landroid_graphics_Bitmap_ == null)
				cb_put_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Put_Landroid_graphics_Bitmap_);
			return cb_put_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The bitmap handle is borrowed (DoNotTransfer), so the Java caller keeps its own
		/// reference after Put returns.
		/// </summary>
		static void n_Put_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Bitmap.IBitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.Put (bitmap);
		}
#pragma warning restore 0169

		IntPtr id_put_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Passes the Bitmap as the single object argument to Java put with signature
		/// (Landroid/graphics/Bitmap;)V. Nothing is returned.
		/// </summary>
		public unsafe void Put (global::Android.Graphics.Bitmap bitmap)
		{
			if (id_put_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_put_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "put", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmap);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_put_Landroid_graphics_Bitmap_, __args);
		}

		static Delegate cb_trimMemory_I;
#pragma warning disable 0169
		static Delegate GetTrimMemory_IHandler ()
		{
			if (cb_trimMemory_I == null)
				cb_trimMemory_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_TrimMemory_I);
			return cb_trimMemory_I;
		}

		/// <summary>
		/// level arrives as a plain int and is passed to the managed TrimMemory unchanged.
		/// </summary>
		static void n_TrimMemory_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Bitmap.IBitmapPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrimMemory (level);
		}
#pragma warning restore 0169

		IntPtr id_trimMemory_I;
		/// <summary>
		/// Forwards level as the only int argument to Java trimMemory. No range check happens here,
		/// so any int value, including 0 or a negative one, goes through as given.
		/// </summary>
		public unsafe void TrimMemory (int level)
		{
			if (id_trimMemory_I == IntPtr.Zero)
				id_trimMemory_I = JNIEnv.GetMethodID (class_ref, "trimMemory", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (level);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_trimMemory_I, __args);
		}
	}
}
