// Stand-in for MvvmCross's binding engine: reflection target bindings (a property; an event that runs a command).
using System;
using System.Reflection;
using System.Windows.Input;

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

    // Binds an ICommand: raising the event executes it when it can execute.
    public class MvxEventNameTargetBinding : MvxTargetBinding
    {
        private readonly EventInfo _event;
        private ICommand _command;
        private Action _unsubscribe;

        public MvxEventNameTargetBinding(object target, string targetEventName) : base(target)
        {
            _event = target.GetType().GetEvent(targetEventName);
        }

        public override Type TargetType => typeof(ICommand);

        public override void SetValue(object value) => _command = (ICommand)value;

        public override void SubscribeToEvents()
        {
            _unsubscribe = MvxBindingHelpers.Subscribe(Target, _event, () =>
            {
                if (_command != null && _command.CanExecute(null))
                    _command.Execute(null);
            });
        }

        protected override void Dispose(bool isDisposing)
        {
            _unsubscribe?.Invoke();
            _unsubscribe = null;
        }
    }
}
