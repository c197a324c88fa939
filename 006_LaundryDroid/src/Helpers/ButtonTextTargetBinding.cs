/*
 * Lets a binding named Text set a Button's text. The bound value is cast to string and applied as
 * plain, unstyled text, and TargetType tells the binding engine to supply strings.
 */
using System;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;

namespace Laundry.Droid.Helpers
{
    public class ButtonTextTargetBinding : MvxAndroidTargetBinding
    {
        public ButtonTextTargetBinding(Button target) : base(target)
        {
        }

        protected override void SetValueImpl(object target, object value)
        {
            ((Button)target).SetText((string)value, TextView.BufferType.Normal);
        }

        public override Type TargetType
        {
            get { return typeof(string); }
        }
    }
}
