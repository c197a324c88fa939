// Stand-in for MvvmCross.IoC.MvxIoCProvider: a container of singletons and lazy singletons.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.IoC
{
    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly Dictionary<Type, Func<object>> _resolvers = new Dictionary<Type, Func<object>>();

        public static MvxIoCProvider Instance { get; private set; }

        public static MvxIoCProvider Initialize()
        {
            // Each call replaces Instance with an empty container here; MvvmCross returns the
            // existing instance when one is already set.
            Instance = new MvxIoCProvider();
            return Instance;
        }

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
        {
            Set(typeof(TInterface), () => theObject);
        }

        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class
        {
            var instance = new Lazy<TInterface>(theConstructor);
            Set(typeof(TInterface), () => instance.Value);
        }

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            if (TryGet(type, out var resolver))
                return resolver();
            // This stub throws InvalidOperationException; MvvmCross throws its own
            // MvxIoCResolveException.
            throw new InvalidOperationException($"No registration for {type.FullName}");
        }

        public T IoCConstruct<T>() where T : class => (T)IoCConstruct(typeof(T));

        public object IoCConstruct(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault()
                ?? throw new InvalidOperationException($"No public constructor on {type.FullName}");
            var arguments = constructor.GetParameters().Select(p =>
                TryGet(p.ParameterType, out var resolver) ? resolver()
                : p.HasDefaultValue ? p.DefaultValue
                : throw new InvalidOperationException($"Cannot resolve {p.ParameterType.FullName} for {type.FullName}")).ToArray();
            return constructor.Invoke(arguments);
        }

        private void Set(Type type, Func<object> resolver)
        {
            lock (_resolvers)
                _resolvers[type] = resolver;
        }

        private bool TryGet(Type type, out Func<object> resolver)
        {
            lock (_resolvers)
                return _resolvers.TryGetValue(type, out resolver);
        }
    }
}
