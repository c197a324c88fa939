// Stand-in for MvvmCross.IoC.IMvxIoCProvider: registrations and constructor injection.
using System;

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class;
        void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom;
        T Resolve<T>() where T : class;
        object Resolve(Type type);
        bool TryResolve<T>(out T resolved) where T : class;
        bool CanResolve<T>() where T : class;
        T IoCConstruct<T>() where T : class;
        object IoCConstruct(Type type);
    }
}
