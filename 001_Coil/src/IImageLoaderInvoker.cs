/*
 * Wraps a Java coil/ImageLoader so managed code can reach its bitmap pool, default options and
 * memory cache, enqueue image requests, create a builder and shut it down. Java can invoke those
 * same members on a managed IImageLoader through the n_ callbacks. After the constructor validates
 * the handle and stores a global reference to the object's concrete class, each member resolves
 * its Java method ID on that class once and caches it. Results from Java arrive as local
 * references owned via TransferLocalRef, and results going back to Java become new local
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil {
	[global::Android.Runtime.Register ("coil/ImageLoader", DoNotGenerateAcw=true)]
	internal partial class IImageLoaderInvoker : global::Java.Lang.Object, global::Coil.IImageLoader {
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/ImageLoader", typeof (IImageLoaderInvoker));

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

		public static global::Coil.IImageLoader GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader> (handle, transfer);
		}

		/// <summary>
		/// A handle whose object is not a coil.ImageLoader throws InvalidCastException here, before
		/// any peer state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.ImageLoader"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getBitmapPool;
#pragma warning disable 0169
		static Delegate GetGetBitmapPoolHandler ()
		{
			if (cb_getBitmapPool == null)
				cb_getBitmapPool = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBitmapPool);
			return cb_getBitmapPool;
		}

		/// <summary>
		/// Java sees the property as getBitmapPool. The callback reads the managed BitmapPool
		/// property and returns it as a new local handle.
		/// </summary>
		static IntPtr n_GetBitmapPool (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.IImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapPool);
		}
#pragma warning restore 0169

		IntPtr id_getBitmapPool;
		/// <summary>
		/// Only the method ID is cached, so every read of this property makes a fresh JNI call to
		/// getBitmapPool.
		/// </summary>
		public global::Coil.Bitmap.IBitmapPool BitmapPool {
			get {
				if (id_getBitmapPool == IntPtr.Zero)
					id_getBitmapPool = JNIEnv.GetMethodID (class_ref, "getBitmapPool", "()Lcoil/bitmap/BitmapPool;");
				return global::Java.Lang.Object.GetObject<global::Coil.Bitmap.IBitmapPool> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBitmapPool), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDefaults;
#pragma warning disable 0169
		static Delegate GetGetDefaultsHandler ()
		{
			if (cb_getDefaults == null)
				cb_getDefaults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaults);
			return cb_getDefaults;
		}

		static IntPtr n_GetDefaults (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.IImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Defaults);
		}
#pragma warning restore 0169

		IntPtr id_getDefaults;
		/// <summary>
		/// The signature ()Lcoil/request/DefaultRequestOptions; must match the Java return type
		/// exactly, or the first lookup fails.
		/// </summary>
		public global::Coil.Request.DefaultRequestOptions Defaults {
			get {
				if (id_getDefaults == IntPtr.Zero)
					id_getDefaults = JNIEnv.GetMethodID (class_ref, "getDefaults", "()Lcoil/request/DefaultRequestOptions;");
				return global::Java.Lang.Object.GetObject<global::Coil.Request.DefaultRequestOptions> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDefaults), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMemoryCache;
#pragma warning disable 0169
		static Delegate GetGetMemoryCacheHandler ()
		{
			if (cb_getMemoryCache == null)
				cb_getMemoryCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMemoryCache);
			return cb_getMemoryCache;
		}

		static IntPtr n_GetMemoryCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.IImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MemoryCache);
		}
#pragma warning restore 0169

		IntPtr id_getMemoryCache;
		/// <summary>
		/// Like BitmapPool, each read calls Java getMemoryCache and wraps the returned local
		/// reference.
		/// </summary>
		public global::Coil.Memory.IMemoryCache MemoryCache {
			get {
				if (id_getMemoryCache == IntPtr.Zero)
					id_getMemoryCache = JNIEnv.GetMethodID (class_ref, "getMemoryCache", "()Lcoil/memory/MemoryCache;");
				return global::Java.Lang.Object.GetObject<global::Coil.Memory.IMemoryCache> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMemoryCache), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_enqueue_Lcoil_request_ImageRequest_;
#pragma warning disable 0169
		static Delegate GetEnqueue_Lcoil_request_ImageRequest_Handler ()
		{
			if (cb_enqueue_Lcoil_request_ImageRequest_ == null)
				cb_enqueue_Lcoil_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Enqueue_Lcoil_request_ImageRequest_);
			return cb_enqueue_Lcoil_request_ImageRequest_;
		}

		/// <summary>
		/// The request handle is borrowed from Java, and the managed Enqueue result is handed back
		/// as a new local reference.
		/// </summary>
		static IntPtr n_Enqueue_Lcoil_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.IImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Enqueue (request));
		}
#pragma warning restore 0169

		IntPtr id_enqueue_Lcoil_request_ImageRequest_;
		/// <summary>
		/// Coil.Request.IDisposable is the binding of coil/request/Disposable, not
		/// System.IDisposable, and the fully qualified name keeps the two apart.
		/// </summary>
		public unsafe global::Coil.Request.IDisposable Enqueue (global::Coil.Request.ImageRequest request)
		{
			if (id_enqueue_Lcoil_request_ImageRequest_ == IntPtr.Zero)
				id_enqueue_Lcoil_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "enqueue", "(Lcoil/request/ImageRequest;)Lcoil/request/Disposable;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			return global::Java.Lang.Object.GetObject<global::Coil.Request.IDisposable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_enqueue_Lcoil_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_newBuilder;
#pragma warning disable 0169
		static Delegate GetNewBuilderHandler ()
		{
			if (cb_newBuilder == null)
				cb_newBuilder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewBuilder);
			return cb_newBuilder;
		}

		/// <summary>
		/// Forwards to the managed NewBuilder and returns the builder as a local handle.
		/// </summary>
		static IntPtr n_NewBuilder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.IImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewBuilder ());
		}
#pragma warning restore 0169

		IntPtr id_newBuilder;
		/// <summary>
		/// The Java return type is the nested class ImageLoader$Builder, which is bound here as
		/// ImageLoaderBuilder.
		/// </summary>
		public global::Coil.ImageLoaderBuilder NewBuilder ()
		{
			if (id_newBuilder == IntPtr.Zero)
				id_newBuilder = JNIEnv.GetMethodID (class_ref, "newBuilder", "()Lcoil/ImageLoader$Builder;");
			return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_newBuilder), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_shutdown;
#pragma warning disable 0169
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Shutdown);
			return cb_shutdown;
		}

		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.IImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown ();
		}
#pragma warning restore 0169

		IntPtr id_shutdown;
		/// <summary>
		/// Calls Java shutdown with no arguments. The wrapper and its class_ref stay alive until
		/// Dispose, which is a separate step.
		/// </summary>
		public void Shutdown ()
		{
			if (id_shutdown == IntPtr.Zero)
				id_shutdown = JNIEnv.GetMethodID (class_ref, "shutdown", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_shutdown);
		}
	}
}
