/*
 * Wraps the Java companion object for the image loader class. Its only public call, Create, turns
 * a Context into an IImageLoader through a nonvirtual call on the companion instance. It uses the
 * same member table, argument packing and local-reference handover as the builder wrapper.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Coil
{
    /// <summary>
    /// Bound to the JNI class coil/ImageLoader$Companion; no callable wrapper is generated for it.
    /// </summary>
    [global::Android.Runtime.Register("coil/ImageLoader$Companion", DoNotGenerateAcw = true)]
    public sealed class ImageLoaderCompanion : global::Java.Lang.Object
    {
        internal new static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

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
        /// The only constructor wraps an existing Java reference, so an instance always comes from
        /// a reference that the runtime already holds.
        /// </summary>
        internal ImageLoaderCompanion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("coil/ImageLoader$Companion", typeof(ImageLoaderCompanion));

        /// <summary>
        /// Create is an instance method, so it needs a bound companion object.
        /// </summary>
        [global::Android.Runtime.Register("create", "(Landroid/content/Context;)Lcoil/ImageLoader;", "")]
        public unsafe global::Coil.IImageLoader Create(global::Android.Content.Context context)
        {
            const string __id = "create.(Landroid/content/Context;)Lcoil/ImageLoader;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null context is sent as a zero handle; otherwise its handle is sent.
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Coil.IImageLoader>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps context reachable until the Java call has returned.
                global::System.GC.KeepAlive(context);
            }
        }
    }
}
