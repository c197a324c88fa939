/*
 * Exposes a Java interface to .NET, whose single method receives a Bus.
 */
using Java.Interop;
using System;
using Android.Runtime;

namespace Com.Squareup.Otto {

    [global::Android.Runtime.Register ("com/squareup/otto/ThreadEnforcer", "", "Com.Squareup.Otto.IThreadEnforcerInvoker")]
    public interface IThreadEnforcer : global::Android.Runtime.IJavaObject, IDisposable, IJavaPeerable {

        /// <summary>
        /// Register ties Enforce to Java's enforce(Bus) returning void, with the handler that
        /// routes calls.
        /// </summary>
        [global::Android.Runtime.Register ("enforce", "(Lcom/squareup/otto/Bus;)V", "GetEnforce_Lcom_squareup_otto_Bus_Handler:Com.Squareup.Otto.IThreadEnforcerInvoker, Binding.Intercom.Otto")]
        void Enforce (global::Com.Squareup.Otto.Bus p0);

    }
}
