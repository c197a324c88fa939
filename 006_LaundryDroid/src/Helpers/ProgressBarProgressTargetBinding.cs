/*
 * Binds an integer to a ProgressBar's Progress under the name Progress. ProgressBar clamps the
 * value to its range, so with Max 10 a value of 15 shows as 10.
 */
using System;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;

namespace Laundry.Droid.Helpers
{
    public class ProgressBarProgressTargetBinding : MvxAndroidTargetBinding
    {
        public ProgressBarProgressTargetBinding(ProgressBar target) : base(target)
        {
        }

        protected override void SetValueImpl(object target, object value)
        {
            ((ProgressBar)target).Progress = (int)value;
        }

        public override Type TargetType
        {
            get { return typeof(int); }
        }
    }
}
