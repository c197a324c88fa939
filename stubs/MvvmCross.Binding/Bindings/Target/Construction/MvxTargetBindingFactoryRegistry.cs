// Stand-in for MvvmCross's binding engine: the registry that makes target bindings by target type and name.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Binding.Bindings.Target.Construction
{
    public interface IMvxPluginTargetBindingFactory
    {
        Type TargetType { get; }
        string TargetName { get; }
        IMvxTargetBinding CreateBinding(object target, string targetName);
    }

    public interface IMvxTargetBindingFactoryRegistry
    {
        void RegisterFactory(IMvxPluginTargetBindingFactory factory);
        bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
    }

    public class MvxCustomBindingFactory<TTarget> : IMvxPluginTargetBindingFactory where TTarget : class
    {
        private readonly Func<TTarget, IMvxTargetBinding> _factory;

        public MvxCustomBindingFactory(string targetName, Func<TTarget, IMvxTargetBinding> factory)
        {
            TargetName = targetName;
            _factory = factory;
        }

        public Type TargetType => typeof(TTarget);

        public string TargetName { get; }

        /// <summary>
        /// A target of another type throws InvalidCastException in this stub; MvvmCross's custom
        /// factory logs an error and returns null.
        /// </summary>
        public IMvxTargetBinding CreateBinding(object target, string targetName) => _factory((TTarget)target);
    }

    // The nearest registered type wins (own type, then base types, then interfaces), the newest
    // registration first; otherwise a public property of that name.
    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly List<IMvxPluginTargetBindingFactory> _factories = new List<IMvxPluginTargetBindingFactory>();

        public void RegisterFactory(IMvxPluginTargetBindingFactory factory) => _factories.Add(factory);

        public bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
        {
            binding = null;
            if (target == null || string.IsNullOrEmpty(targetName))
                return false;
            var type = target.GetType();
            var types = new List<Type>();
            for (var t = type; t != null; t = t.BaseType)
                types.Add(t);
            types.AddRange(type.GetInterfaces());
            var factory = types.SelectMany(t => Enumerable.Reverse(_factories).Where(f => f.TargetType == t && f.TargetName == targetName)).FirstOrDefault();
            if (factory != null)
                binding = factory.CreateBinding(target, targetName);
            else if (MvxBindingHelpers.Property(type, targetName) is { } property)
                binding = new MvxPropertyInfoTargetBinding(target, property);
            return binding != null;
        }
    }

    public static class MvxTargetBindingFactoryRegistryExtensions
    {
        public static void RegisterCustomBindingFactory<TView>(this IMvxTargetBindingFactoryRegistry registry, string customName, Func<TView, IMvxTargetBinding> creator)
            where TView : class
            => registry.RegisterFactory(new MvxCustomBindingFactory<TView>(customName, creator));
    }
}
