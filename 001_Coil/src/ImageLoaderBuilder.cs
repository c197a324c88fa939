/*
 * Wraps the Java image loader builder class so managed code can configure it and call Build to get
 * an IImageLoader. Every public method takes the same path: put its argument into a one-slot,
 * stack-allocated JNI buffer, call the matching Java method through the shared static _members
 * table using a name-and-signature key, and wrap the local reference that comes back as a managed
 * object. A reference argument is sent as its handle, or as a zero handle for null, and is kept
 * alive until the call returns. An instance gets its Java object from the public constructor or by
 * wrapping an existing reference through the internal constructor. The setters return a builder,
 * so calls can be chained before Build.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Coil
{
    /// <summary>
    /// Register ties this type to the JNI class name coil/ImageLoader$Builder. With
    /// DoNotGenerateAcw set, no Android callable wrapper is generated, so the type only wraps a
    /// Java class that already exists. The class is sealed, so GetType() in the constructor always
    /// yields this type.
    /// </summary>
    [global::Android.Runtime.Register("coil/ImageLoader$Builder", DoNotGenerateAcw = true)]
    public sealed class ImageLoaderBuilder : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle taken from the shared member table; it is the same reference that
        /// ThresholdClass reports.
        /// </summary>
        internal new static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the shared member table to the Java.Interop runtime, which uses it to resolve this
        /// class's constructors and methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Class handle that this wrapper reports to the base Java.Lang.Object as its threshold
        /// class; it reads the same JNI class reference as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type paired with the threshold class. It comes from the member table, which was
        /// created with typeof(ImageLoaderBuilder).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Constructor with the shape the runtime uses to wrap an existing Java reference; it
        /// creates no new Java object. transfer says whether the wrapper takes over the reference,
        /// as with TransferLocalRef, or leaves it with the caller.
        /// </summary>
        internal ImageLoaderBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("coil/ImageLoader$Builder", typeof(ImageLoaderBuilder));

        /// <summary>
        /// The registered Java constructor takes one Context and returns void, as the signature
        /// (Landroid/content/Context;)V shows.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ImageLoaderBuilder(global::Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes a zero handle with DoNotTransfer, so Handle is normally still
            // zero here. A nonzero handle means this wrapper is already bound to a Java object,
            // and creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try
            {

                // Unlike the method keys below, the constructor key is the bare JNI signature with
                // no method name in front.
                const string __id = "(Landroid/content/Context;)V";
                // One-slot argument buffer on the stack, so the call allocates nothing on the
                // heap; stackalloc is the reason the constructor is marked unsafe.
                var __args = stackalloc JniArgumentValue[1];
                // A null context becomes a zero handle, which JNI reads as Java null. Any other
                // Context is sent as its own Java handle.
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                // First step of a two-step creation: it returns a reference to a new Java object
                // for this wrapper's runtime type.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
                // Binds this wrapper to the new object and gives it the local reference. The
                // finish step receives this and works through its handle, so the handle has to be
                // set before that step runs.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes the creation using the same signature and the same argument buffer.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps context reachable until the JNI call is over, so its Java handle is not
                // released while the raw value copied into __args is still in use.
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Toggle setters like this one send the bool as the JNI boolean Z and pass it on
        /// unchanged. A bool has no managed object to keep alive, which is why the finally block is
        /// empty.
        /// </summary>
        [global::Android.Runtime.Register("addLastModifiedToFileCacheKey", "(Z)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder AddLastModifiedToFileCacheKey(bool enable)
        {
            // Key format is the Java method name, a dot, then the JNI signature: one boolean in, a
            // builder out.
            const string __id = "addLastModifiedToFileCacheKey.(Z)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(enable);
                // A nonvirtual call runs the method declared on coil/ImageLoader$Builder itself,
                // not an override in a Java subclass.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // The result arrives as a local reference. TransferLocalRef hands ownership of
                // that reference to the managed wrapper that is returned, so the caller does not
                // release it separately.
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same toggle path as the other bool setters; only the Java method name in the key
        /// differs.
        /// </summary>
        [global::Android.Runtime.Register("allowHardware", "(Z)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder AllowHardware(bool enable)
        {
            const string __id = "allowHardware.(Z)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(enable);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Another bool toggle: key allowRgb565.(Z), one boolean in, a builder out.
        /// </summary>
        [global::Android.Runtime.Register("allowRgb565", "(Z)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder AllowRgb565(bool enable)
        {
            const string __id = "allowRgb565.(Z)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(enable);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The double goes over as the JNI type D, unchanged and without a range check here. For
        /// example, 0.25 arrives on the Java side as 0.25, and so would 1.5 or a negative value.
        /// </summary>
        [global::Android.Runtime.Register("availableMemoryPercentage", "(D)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder AvailableMemoryPercentage(double percent)
        {
            const string __id = "availableMemoryPercentage.(D)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // JniArgumentValue's double overload stores the value in the buffer slot as a JNI
                // double.
                __args[0] = new JniArgumentValue(percent);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Bitmap.Config is a Java object wrapper in this binding, so it is sent by handle like any
        /// other reference, with null sent as a zero handle.
        /// </summary>
        [global::Android.Runtime.Register("bitmapConfig", "(Landroid/graphics/Bitmap$Config;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder BitmapConfig(global::Android.Graphics.Bitmap.Config bitmapConfig)
        {
            const string __id = "bitmapConfig.(Landroid/graphics/Bitmap$Config;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // The cast to Java.Lang.Object is what exposes the handle; the null check comes
                // first so that null maps to zero.
                __args[0] = new JniArgumentValue(bitmapConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object)bitmapConfig).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps bitmapConfig reachable until the Java call has returned.
                global::System.GC.KeepAlive(bitmapConfig);
            }
        }

        /// <summary>
        /// Same double path as AvailableMemoryPercentage; the percentage is forwarded unchanged
        /// with no bounds check on the managed side.
        /// </summary>
        [global::Android.Runtime.Register("bitmapPoolPercentage", "(D)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder BitmapPoolPercentage(double percent)
        {
            const string __id = "bitmapPoolPercentage.(D)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(percent);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A bool toggle that follows the same pack, call and wrap path as the others.
        /// </summary>
        [global::Android.Runtime.Register("bitmapPoolingEnabled", "(Z)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder BitmapPoolingEnabled(bool enable)
        {
            const string __id = "bitmapPoolingEnabled.(Z)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(enable);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Ends the chain. The signature ()Lcoil/ImageLoader; takes no arguments and returns the
        /// loader that the builder produces.
        /// </summary>
        [global::Android.Runtime.Register("build", "()Lcoil/ImageLoader;", "")]
        public unsafe global::Coil.IImageLoader Build()
        {
            const string __id = "build.()Lcoil/ImageLoader;";
            try
            {
                // null is passed in place of an argument buffer because the signature declares no
                // parameters.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // The result is wrapped as the IImageLoader interface rather than a concrete
                // class, and the local reference is handed over as in the setters.
                return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends the registry by handle, with null becoming a zero handle, and keeps it alive for
        /// the duration of the call.
        /// </summary>
        [global::Android.Runtime.Register("componentRegistry", "(Lcoil/ComponentRegistry;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder ComponentRegistry(global::Coil.ComponentRegistry registry)
        {
            const string __id = "componentRegistry.(Lcoil/ComponentRegistry;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(registry == null ? IntPtr.Zero : ((global::Java.Lang.Object)registry).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(registry);
            }
        }

        /// <summary>
        /// Overloaded with the int version below. The two share the Java name crossfade but differ
        /// in signature, (Z) against (I), so C# overload resolution picks the target:
        /// Crossfade(true) reaches the boolean method and Crossfade(300) the int one.
        /// </summary>
        [global::Android.Runtime.Register("crossfade", "(Z)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder Crossfade(bool enable)
        {
            const string __id = "crossfade.(Z)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(enable);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("crossfade", "(I)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder Crossfade(int durationMillis)
        {
            const string __id = "crossfade.(I)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(durationMillis);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// CachePolicy is a Java object wrapper, so it is sent by handle; DiskCachePolicy,
        /// MemoryCachePolicy and NetworkCachePolicy share this shape and differ only in their keys.
        /// </summary>
        [global::Android.Runtime.Register("diskCachePolicy", "(Lcoil/request/CachePolicy;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder DiskCachePolicy(global::Coil.Request.CachePolicy policy)
        {
            const string __id = "diskCachePolicy.(Lcoil/request/CachePolicy;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(policy == null ? IntPtr.Zero : ((global::Java.Lang.Object)policy).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps policy reachable until the Java call has returned.
                global::System.GC.KeepAlive(policy);
            }
        }

        /// <summary>
        /// Drawable overload. Its signature differs from the resource-id overload below, and
        /// Error(null) binds here because null cannot convert to int.
        /// </summary>
        [global::Android.Runtime.Register("error", "(Landroid/graphics/drawable/Drawable;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder Error(global::Android.Graphics.Drawables.Drawable drawable)
        {
            const string __id = "error.(Landroid/graphics/drawable/Drawable;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(drawable == null ? IntPtr.Zero : ((global::Java.Lang.Object)drawable).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(drawable);
            }
        }

        /// <summary>
        /// Resource-id overload: the id is sent as a plain JNI int with no lookup or validation on
        /// the managed side.
        /// </summary>
        [global::Android.Runtime.Register("error", "(I)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder Error(int drawableResId)
        {
            const string __id = "error.(I)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(drawableResId);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The interface parameter is cast to Java.Lang.Object to read its handle. A non-null
        /// implementation must derive from Java.Lang.Object, or the explicit cast throws
        /// InvalidCastException.
        /// </summary>
        [global::Android.Runtime.Register("eventListener", "(Lcoil/EventListener;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder EventListener(global::Coil.IEventListener listener)
        {
            const string __id = "eventListener.(Lcoil/EventListener;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Factory overload of the same Java name, with signature EventListener$Factory. An untyped
        /// null literal is ambiguous in C# between this overload and the listener one, so callers
        /// must cast it.
        /// </summary>
        [global::Android.Runtime.Register("eventListener", "(Lcoil/EventListener$Factory;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder EventListener(global::Coil.IEventListenerFactory factory)
        {
            const string __id = "eventListener.(Lcoil/EventListener$Factory;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(factory == null ? IntPtr.Zero : ((global::Java.Lang.Object)factory).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps factory reachable until the Java call has returned.
                global::System.GC.KeepAlive(factory);
            }
        }

        /// <summary>
        /// Drawable overload of fallback, which follows the same pattern as Error and Placeholder:
        /// null is sent as a zero handle and the drawable is kept alive for the call.
        /// </summary>
        [global::Android.Runtime.Register("fallback", "(Landroid/graphics/drawable/Drawable;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder Fallback(global::Android.Graphics.Drawables.Drawable drawable)
        {
            const string __id = "fallback.(Landroid/graphics/drawable/Drawable;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(drawable == null ? IntPtr.Zero : ((global::Java.Lang.Object)drawable).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(drawable);
            }
        }

        /// <summary>
        /// Resource-id overload: the id is sent as a JNI int and forwarded unchanged.
        /// </summary>
        [global::Android.Runtime.Register("fallback", "(I)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder Fallback(int drawableResId)
        {
            const string __id = "fallback.(I)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(drawableResId);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A bool toggle; the key names launchInterceptorChainOnMainThread with a (Z) signature.
        /// </summary>
        [global::Android.Runtime.Register("launchInterceptorChainOnMainThread", "(Z)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder LaunchInterceptorChainOnMainThread(bool enable)
        {
            const string __id = "launchInterceptorChainOnMainThread.(Z)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(enable);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// ILogger is an interface, so a non-null logger must be backed by a Java.Lang.Object for
        /// the cast that reads its handle to succeed.
        /// </summary>
        [global::Android.Runtime.Register("logger", "(Lcoil/util/Logger;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder Logger(global::Coil.Util.ILogger logger)
        {
            const string __id = "logger.(Lcoil/util/Logger;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(logger == null ? IntPtr.Zero : ((global::Java.Lang.Object)logger).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(logger);
            }
        }

        /// <summary>
        /// Same interface-cast rule as Logger. A null memoryCache is sent as a zero handle, that
        /// is, as Java null.
        /// </summary>
        [global::Android.Runtime.Register("memoryCache", "(Lcoil/memory/MemoryCache;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder MemoryCache(global::Coil.Memory.IMemoryCache memoryCache)
        {
            const string __id = "memoryCache.(Lcoil/memory/MemoryCache;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(memoryCache == null ? IntPtr.Zero : ((global::Java.Lang.Object)memoryCache).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(memoryCache);
            }
        }

        /// <summary>
        /// Differs from DiskCachePolicy only in the Java method name in its key.
        /// </summary>
        [global::Android.Runtime.Register("memoryCachePolicy", "(Lcoil/request/CachePolicy;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder MemoryCachePolicy(global::Coil.Request.CachePolicy policy)
        {
            const string __id = "memoryCachePolicy.(Lcoil/request/CachePolicy;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(policy == null ? IntPtr.Zero : ((global::Java.Lang.Object)policy).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(policy);
            }
        }

        /// <summary>
        /// Differs from DiskCachePolicy only in the Java method name in its key.
        /// </summary>
        [global::Android.Runtime.Register("networkCachePolicy", "(Lcoil/request/CachePolicy;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder NetworkCachePolicy(global::Coil.Request.CachePolicy policy)
        {
            const string __id = "networkCachePolicy.(Lcoil/request/CachePolicy;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(policy == null ? IntPtr.Zero : ((global::Java.Lang.Object)policy).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(policy);
            }
        }

        /// <summary>
        /// A bool toggle with the (Z) signature; it has an empty finally because there is nothing
        /// to keep alive.
        /// </summary>
        [global::Android.Runtime.Register("networkObserverEnabled", "(Z)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder NetworkObserverEnabled(bool enable)
        {
            const string __id = "networkObserverEnabled.(Z)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(enable);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Drawable overload; a null drawable binds here, not to the int overload, and is sent as
        /// Java null.
        /// </summary>
        [global::Android.Runtime.Register("placeholder", "(Landroid/graphics/drawable/Drawable;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder Placeholder(global::Android.Graphics.Drawables.Drawable drawable)
        {
            const string __id = "placeholder.(Landroid/graphics/drawable/Drawable;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(drawable == null ? IntPtr.Zero : ((global::Java.Lang.Object)drawable).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(drawable);
            }
        }

        /// <summary>
        /// Resource-id overload; the int is sent as JNI type I.
        /// </summary>
        [global::Android.Runtime.Register("placeholder", "(I)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder Placeholder(int drawableResId)
        {
            const string __id = "placeholder.(I)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(drawableResId);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Precision is a Java object wrapper here, sent by handle, with null sent as a zero
        /// handle.
        /// </summary>
        [global::Android.Runtime.Register("precision", "(Lcoil/size/Precision;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder Precision(global::Coil.Size.Precision precision)
        {
            const string __id = "precision.(Lcoil/size/Precision;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(precision == null ? IntPtr.Zero : ((global::Java.Lang.Object)precision).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(precision);
            }
        }

        /// <summary>
        /// A bool toggle following the common pack, call and wrap path.
        /// </summary>
        [global::Android.Runtime.Register("trackWeakReferences", "(Z)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder TrackWeakReferences(bool enable)
        {
            const string __id = "trackWeakReferences.(Z)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(enable);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Interface parameter with the same Java.Lang.Object cast rule as EventListener and
        /// Logger.
        /// </summary>
        [global::Android.Runtime.Register("transition", "(Lcoil/transition/Transition;)Lcoil/ImageLoader$Builder;", "")]
        public unsafe global::Coil.ImageLoaderBuilder Transition(global::Coil.Transition.ITransition transition)
        {
            const string __id = "transition.(Lcoil/transition/Transition;)Lcoil/ImageLoader$Builder;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(transition == null ? IntPtr.Zero : ((global::Java.Lang.Object)transition).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.ImageLoaderBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps transition reachable until the Java call has returned, the last reference
                // argument in the builder.
                global::System.GC.KeepAlive(transition);
            }
        }
    }
}
