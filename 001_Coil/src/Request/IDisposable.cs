/*
 * Binds a Java interface that exposes isDisposed and dispose. Inside Coil.Request the bare name
 * IDisposable means this interface, so the base list spells out System.IDisposable.
 */
using System;
using Android.Runtime;

namespace Coil.Request
{
    [Register("coil/request/Disposable", "", "Coil.Request.IDisposableInvoker")]
    public interface IDisposable : IJavaObject, Java.Interop.IJavaPeerable, System.IDisposable
    {
        bool IsDisposed
        {
            [Register("isDisposed", "()Z", "GetIsDisposedHandler:Coil.Request.IDisposableInvoker, Binding.Intercom.Coil.Base")]
            get;
        }

        [Register("dispose", "()V", "GetDisposeHandler:Coil.Request.IDisposableInvoker, Binding.Intercom.Coil.Base")]
        void Dispose();
    }
}
