/*
 * Binds a drawable resource id to a ConstraintLayout's background under the name Background. The
 * value must be a boxed int, and 0 clears the background, as SetBackgroundResource does.
 */
using System;
using AndroidX.ConstraintLayout.Widget;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;

namespace Laundry.Droid.Helpers
{
    public class ConstraintLayoutBackgroundTargetBinding : MvxAndroidTargetBinding
    {
        public ConstraintLayoutBackgroundTargetBinding(ConstraintLayout target) : base(target)
        {
        }

        protected override void SetValueImpl(object target, object value)
        {
            ((ConstraintLayout)target).SetBackgroundResource((int)value);
        }

        public override Type TargetType
        {
            get { return typeof(int); }
        }
    }
}
