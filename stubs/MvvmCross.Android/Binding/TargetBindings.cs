// Stand-in for MvvmCross.Platforms.Android.Binding.Target: MvxAndroidTargetBinding (values reach
// views on the main looper) and the default view target bindings.
using System;
using System.Windows.Input;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace MvvmCross.Platforms.Android.Binding.Target
{
    public abstract class MvxAndroidTargetBinding : MvxConvertingTargetBinding
    {
        protected MvxAndroidTargetBinding(object target) : base(target) { }

        public override void SetValue(object value)
        {
            if (System.Threading.SynchronizationContext.Current == Looper.MainLooper.SynchronizationContext)
                base.SetValue(value);
            else
                new Handler(Looper.MainLooper).Post(() => base.SetValue(value));
        }
    }

    /// <summary>TextView.Text; two-way for an EditText (typing sets the source).</summary>
    public class MvxTextViewTextTargetBinding : MvxAndroidTargetBinding
    {
        public MvxTextViewTextTargetBinding(TextView target) : base(target) { }

        public override Type TargetType => typeof(string);

        public override MvxBindingMode DefaultMode => Target is EditText ? MvxBindingMode.TwoWay : MvxBindingMode.OneWay;

        protected override void SetValueImpl(object target, object value)
        {
            var view = (TextView)target;
            if (view.Text != ((string)value ?? ""))
                view.Text = (string)value;
        }

        public override void SubscribeToEvents()
        {
            if (Target is EditText edit)
                edit.AfterTextChanged += OnAfterTextChanged;
        }

        void OnAfterTextChanged(object sender, AfterTextChangedEventArgs e) => FireValueChanged(((TextView)Target).Text);

        protected override void Dispose(bool isDisposing)
        {
            if (Target is EditText edit)
                edit.AfterTextChanged -= OnAfterTextChanged;
        }
    }

    /// <summary>Click runs the command; the view is enabled while the command can execute.</summary>
    public class MvxViewClickBinding : MvxAndroidTargetBinding
    {
        ICommand command;

        public MvxViewClickBinding(View target) : base(target) { }

        public override Type TargetType => typeof(ICommand);

        protected override void SetValueImpl(object target, object value)
        {
            if (command != null)
                command.CanExecuteChanged -= OnCanExecuteChanged;
            command = (ICommand)value;
            if (command != null)
                command.CanExecuteChanged += OnCanExecuteChanged;
            OnCanExecuteChanged(this, EventArgs.Empty);
        }

        void OnCanExecuteChanged(object sender, EventArgs e) => ((View)Target).Enabled = command?.CanExecute(null) ?? false;

        public override void SubscribeToEvents() => ((View)Target).Click += OnClick;

        void OnClick(object sender, EventArgs e)
        {
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }

        protected override void Dispose(bool isDisposing)
        {
            ((View)Target).Click -= OnClick;
            if (command != null)
                command.CanExecuteChanged -= OnCanExecuteChanged;
        }
    }

    public class MvxCompoundButtonCheckedTargetBinding : MvxAndroidTargetBinding
    {
        public MvxCompoundButtonCheckedTargetBinding(CompoundButton target) : base(target) { }

        public override Type TargetType => typeof(bool);

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        protected override void SetValueImpl(object target, object value) => ((CompoundButton)target).Checked = (bool)value;

        public override void SubscribeToEvents() => ((CompoundButton)Target).CheckedChange += OnCheckedChange;

        void OnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) => FireValueChanged(e.IsChecked);

        protected override void Dispose(bool isDisposing) => ((CompoundButton)Target).CheckedChange -= OnCheckedChange;
    }

    /// <summary>Visible: true shows the view, false makes it gone.</summary>
    public class MvxViewVisibleBinding : MvxAndroidTargetBinding
    {
        public MvxViewVisibleBinding(View target) : base(target) { }

        public override Type TargetType => typeof(bool);

        protected override void SetValueImpl(object target, object value) => ((View)target).Visibility = (bool)value ? ViewStates.Visible : ViewStates.Gone;
    }
}
