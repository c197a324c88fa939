// Stand-in for MvvmCross's binding engine: fluent binding sets (Bind(x).For(..).To(..).OneWay(); Apply()).
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using MvvmCross.Binding.Binders;
using MvvmCross.Binding.Bindings;

namespace MvvmCross.Binding.BindingContext
{
    // Apply binds each description against the owner's BindingContext.DataContext and registers it there.
    public class MvxFluentBindingDescriptionSet<TOwner, TSource> where TOwner : class, IMvxBindingContextOwner
    {
        private readonly TOwner _owner;
        private readonly List<IMvxFluentBindingDescription> _descriptions = new List<IMvxFluentBindingDescription>();

        public MvxFluentBindingDescriptionSet(TOwner owner)
        {
            _owner = owner;
        }

        public MvxFluentBindingDescription<TChild, TSource> Bind<TChild>(TChild target)
        {
            var description = new MvxFluentBindingDescription<TChild, TSource>(target);
            _descriptions.Add(description);
            return description;
        }

        public MvxFluentBindingDescription<TOwner, TSource> Bind() => Bind(_owner);

        public void Apply()
        {
            var context = _owner.BindingContext;
            var binder = new MvxBinder();
            foreach (var description in _descriptions)
            {
                var binding = binder.Bind(context.DataContext, description.Target, description.Description);
                if (binding != null)
                    context.RegisterBinding(description.Target, binding);
            }
        }
    }

    internal interface IMvxFluentBindingDescription
    {
        object Target { get; }
        MvxBindingDescription Description { get; }
    }

    public class MvxFluentBindingDescription<TTarget, TSource> : IMvxFluentBindingDescription
    {
        private readonly TTarget _target;
        private string _targetName;
        private string _sourcePath;
        private MvxBindingMode _mode;

        public MvxFluentBindingDescription(TTarget target)
        {
            _target = target;
        }

        object IMvxFluentBindingDescription.Target => _target;

        MvxBindingDescription IMvxFluentBindingDescription.Description => new MvxBindingDescription(_targetName, _sourcePath, _mode);

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetPropertyPath) => For(Path(targetPropertyPath));

        public MvxFluentBindingDescription<TTarget, TSource> For(string targetPropertyName)
        {
            _targetName = targetPropertyName;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourcePropertyPath) => To(Path(sourcePropertyPath));

        public MvxFluentBindingDescription<TTarget, TSource> To(string sourcePropertyPath)
        {
            _sourcePath = sourcePropertyPath;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> OneWay() => Mode(MvxBindingMode.OneWay);

        public MvxFluentBindingDescription<TTarget, TSource> TwoWay() => Mode(MvxBindingMode.TwoWay);

        public MvxFluentBindingDescription<TTarget, TSource> OneTime() => Mode(MvxBindingMode.OneTime);

        private MvxFluentBindingDescription<TTarget, TSource> Mode(MvxBindingMode mode)
        {
            _mode = mode;
            return this;
        }

        // x => x.A.B gives "A.B"; x => x gives "".
        private static string Path(LambdaExpression lambda)
        {
            var path = "";
            var body = lambda.Body is UnaryExpression unary ? unary.Operand : lambda.Body;
            for (; body is MemberExpression member; body = member.Expression)
                path = path.Length == 0 ? member.Member.Name : member.Member.Name + "." + path;
            if (body != lambda.Parameters[0])
                throw new ArgumentException($"Only property paths can be bound: {lambda}");
            return path;
        }
    }
}
