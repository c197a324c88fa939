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

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetPropertyPath)
        {
            _targetName = Path(targetPropertyPath);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourcePropertyPath)
        {
            _sourcePath = Path(sourcePropertyPath);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> OneWay()
        {
            _mode = MvxBindingMode.OneWay;
            return this;
        }

        // x => x.A.B gives "A.B"; x => x gives "".
        private static string Path(LambdaExpression lambda)
        {
            var path = "";
            var body = lambda.Body is UnaryExpression unary ? unary.Operand : lambda.Body;
            for (; body is MemberExpression member; body = member.Expression)
                path = path.Length == 0 ? member.Member.Name : member.Member.Name + "." + path;
            // Here only a plain chain of members is accepted and anything else throws; the
            // MvvmCross path parser also accepts indexed paths such as x.Items[0].
            if (body != lambda.Parameters[0])
                throw new ArgumentException($"Only property paths can be bound: {lambda}");
            return path;
        }
    }
}
