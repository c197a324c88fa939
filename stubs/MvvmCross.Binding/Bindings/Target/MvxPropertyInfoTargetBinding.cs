// Stand-in for MvvmCross's binding engine: the reflection target binding of a property.
using System;
using System.Reflection;

namespace MvvmCross.Binding.Bindings.Target
{
    // Two-way when the target has an event named {Property}Changed.
    public class MvxPropertyInfoTargetBinding : MvxConvertingTargetBinding
    {
        private readonly PropertyInfo _property;
        private readonly EventInfo _changed;
        private Action _unsubscribe;

        public MvxPropertyInfoTargetBinding(object target, PropertyInfo property) : base(target)
        {
            _property = property;
            _changed = target.GetType().GetEvent(property.Name + "Changed");
        }

        public override Type TargetType => _property.PropertyType;

        public override MvxBindingMode DefaultMode => _changed != null ? MvxBindingMode.TwoWay : MvxBindingMode.OneWay;

        protected override void SetValueImpl(object target, object value) => _property.SetValue(target, value);

        public override void SubscribeToEvents()
        {
            if (_changed != null)
                _unsubscribe = MvxBindingHelpers.Subscribe(Target, _changed, () => FireValueChanged(_property.GetValue(Target)));
        }

        protected override void Dispose(bool isDisposing)
        {
            _unsubscribe?.Invoke();
            _unsubscribe = null;
        }
    }
}
