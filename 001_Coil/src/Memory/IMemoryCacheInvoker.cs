/*
 * Exposes a Java coil.memory.MemoryCache to managed code as IMemoryCache: two int size queries,
 * clear, and get, remove and set keyed by MemoryCacheKey with Bitmap values. Calls go out over JNI
 * using method IDs resolved lazily against the wrapped object's runtime class, which the
 * constructor pins as a global reference and Dispose releases. For the other direction, each
 * member has a static delegate created on first request and an n_ method that finds the managed
 * IMemoryCache behind a Java handle, wraps the arguments and forwards the call. Both directions
 * share the same JNI names and descriptors, so a change to one must be made in the other.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Memory {
	[global::Android.Runtime.Register ("coil/memory/MemoryCache", DoNotGenerateAcw=true)]
	internal partial class IMemoryCacheInvoker : global::Java.Lang.Object, global::Coil.Memory.IMemoryCache {
		/// <summary>
		/// Shared by every instance; it supplies the interface class used by Validate and the
		/// managed type reported as ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/memory/MemoryCache", typeof (IMemoryCacheInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Method lookups and threshold checks use the concrete class of the wrapped cache, not
			// the MemoryCache interface class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Owned by this instance: created in the constructor, deleted in Dispose, and the class
		/// every id_ field below is resolved against.
		/// </summary>
		IntPtr class_ref;

		public static global::Coil.Memory.IMemoryCache GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.Memory.IMemoryCache> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts subclasses and implementers, so any Java object
			// implementing MemoryCache passes; anything else throws before the base constructor
			// runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.memory.MemoryCache"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared even when it was already zero, so repeated Dispose calls leave the field in
			// the same state and delete nothing twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMemoryCacheInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The local reference would lapse when the current JNI frame ends; the global one
			// lasts until Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getMaxSize;
#pragma warning disable 0169
		static Delegate GetGetMaxSizeHandler ()
		{
			// The delegate is built once and then reused; the field is static, so every instance
			// shares it.
			if (cb_getMaxSize == null)
				cb_getMaxSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxSize);
			return cb_getMaxSize;
		}

		static int n_GetMaxSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Memory.IMemoryCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller keeps ownership of native__this; the int comes from the managed
			// implementation's MaxSize.
			return __this.MaxSize;
		}
#pragma warning restore 0169

		IntPtr id_getMaxSize;
		public int MaxSize {
			get {
				if (id_getMaxSize == IntPtr.Zero)
					id_getMaxSize = JNIEnv.GetMethodID (class_ref, "getMaxSize", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getMaxSize);
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Memory.IMemoryCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same shape as n_GetMaxSize, but reads the current Size rather than the limit.
			return __this.Size;
		}
#pragma warning restore 0169

		IntPtr id_getSize;
		public int Size {
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getSize);
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Memory.IMemoryCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Clear has no result, so nothing is sent back to Java.
			__this.Clear ();
		}
#pragma warning restore 0169

		IntPtr id_clear;
		public void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clear);
		}

		static Delegate cb_get_Lcoil_memory_MemoryCache_Key_;
#pragma warning disable 0169
		static Delegate GetGet_Lcoil_memory_MemoryCache_Key_Handler ()
		{
			if (cb_get_Lcoil_memory_MemoryCache_Key_ == null)
				cb_get_Lcoil_memory_MemoryCache_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Lcoil_memory_MemoryCache_Key_);
			return cb_get_Lcoil_memory_MemoryCache_Key_;
		}

		static IntPtr n_Get_Lcoil_memory_MemoryCache_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Memory.IMemoryCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key handle is wrapped as MemoryCacheKey without taking ownership, so the Java
			// caller still frees it.
			var key = global::Java.Lang.Object.GetObject<global::Coil.Memory.MemoryCacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			// A null Bitmap from the managed Get is passed to ToLocalJniHandle unchanged.
			return JNIEnv.ToLocalJniHandle (__this.Get (key));
		}
#pragma warning restore 0169

		IntPtr id_get_Lcoil_memory_MemoryCache_Key_;
		public unsafe global::Android.Graphics.Bitmap Get (global::Coil.Memory.MemoryCacheKey key)
		{
			if (id_get_Lcoil_memory_MemoryCache_Key_ == IntPtr.Zero)
				id_get_Lcoil_memory_MemoryCache_Key_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcoil/memory/MemoryCache$Key;)Landroid/graphics/Bitmap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (key);
			// The returned local reference passes to the Bitmap wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get_Lcoil_memory_MemoryCache_Key_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_remove_Lcoil_memory_MemoryCache_Key_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcoil_memory_MemoryCache_Key_Handler ()
		{
			if (cb_remove_Lcoil_memory_MemoryCache_Key_ == null)
				cb_remove_Lcoil_memory_MemoryCache_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Remove_Lcoil_memory_MemoryCache_Key_);
			return cb_remove_Lcoil_memory_MemoryCache_Key_;
		}

		static bool n_Remove_Lcoil_memory_MemoryCache_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Memory.IMemoryCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = global::Java.Lang.Object.GetObject<global::Coil.Memory.MemoryCacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			return __this.Remove (key);
		}
#pragma warning restore 0169

		IntPtr id_remove_Lcoil_memory_MemoryCache_Key_;
		public unsafe bool Remove (global::Coil.Memory.MemoryCacheKey key)
		{
			if (id_remove_Lcoil_memory_MemoryCache_Key_ == IntPtr.Zero)
				id_remove_Lcoil_memory_MemoryCache_Key_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcoil/memory/MemoryCache$Key;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (key);
			// The boolean comes straight from the Java remove method.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_remove_Lcoil_memory_MemoryCache_Key_, __args);
		}

		static Delegate cb_set_Lcoil_memory_MemoryCache_Key_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSet_Lcoil_memory_MemoryCache_Key_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_set_Lcoil_memory_MemoryCache_Key_Landroid_graphics_Bitmap_ == null)
				cb_set_Lcoil_memory_MemoryCache_Key_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Set_Lcoil_memory_MemoryCache_Key_Landroid_graphics_Bitmap_);
			return cb_set_Lcoil_memory_MemoryCache_Key_Landroid_graphics_Bitmap_;
		}

		static void n_Set_Lcoil_memory_MemoryCache_Key_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_bitmap)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Memory.IMemoryCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = global::Java.Lang.Object.GetObject<global::Coil.Memory.MemoryCacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			var bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.Set (key, bitmap);
		}
#pragma warning restore 0169

		IntPtr id_set_Lcoil_memory_MemoryCache_Key_Landroid_graphics_Bitmap_;
		public unsafe void Set (global::Coil.Memory.MemoryCacheKey key, global::Android.Graphics.Bitmap bitmap)
		{
			if (id_set_Lcoil_memory_MemoryCache_Key_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_set_Lcoil_memory_MemoryCache_Key_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "set", "(Lcoil/memory/MemoryCache$Key;Landroid/graphics/Bitmap;)V");
			// Two stack slots hold the arguments only for the duration of this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (key);
			__args [1] = new JValue (bitmap);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_set_Lcoil_memory_MemoryCache_Key_Landroid_graphics_Bitmap_, __args);
		}
	}
}
