// Stand-in for MvvmCross.IoC.IMvxIoCProvider: registrations and constructor injection.
using System;

namespace MvvmCross.IoC
{
    /// <summary>
    /// Six members only; MvvmCross's interface also declares CanResolve and TryResolve.
    /// </summary>
    public interface IMvxIoCProvider
    {
        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class;
        T Resolve<T>() where T : class;
        object Resolve(Type type);
        T IoCConstruct<T>() where T : class;
        object IoCConstruct(Type type);
    }
}
