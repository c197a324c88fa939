// Stand-in for Mono.Android's Java.Lang.Object: the JVM is a host here (see README).
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        /// <summary>
        /// A managed subclass of a bound type (one with [Register] on it, a base below Object or an
        /// interface) gets a new Java instance of its own Java class; a managed-only object none.
        /// </summary>
        public unsafe Object()
        {
            if (JniHost.Lineage(GetType()).Any(t => t != typeof(Object) && t.IsDefined(typeof(RegisterAttribute), false)))
                SetHandle(JniHost.New(JniHost.Java(GetType()), "()V", null), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; protected set; }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = JniHost.Bind(value, transfer, this);
        }

        public void Dispose()
        {
            Dispose(true);
            JniHost.Unbind(Handle, this);
            Handle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        /// <summary>
        /// The peer bound to the Java object, else a new wrapper: T itself, or for an interface or
        /// abstract class its generated TInvoker.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            var peer = JniHost.PeerOf(handle);
            if (peer != null) {
                JNIEnv.Release(handle, transfer);
                return (T) peer;
            }
            var type = typeof(T).IsInterface || typeof(T).IsAbstract ? typeof(T).Assembly.GetType(typeof(T).FullName + "Invoker", true) : typeof(T);
            return (T) Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null, new object[] { handle, transfer }, null);
        }
    }
}
