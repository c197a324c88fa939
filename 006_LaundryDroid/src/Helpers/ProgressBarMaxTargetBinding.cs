/*
 * Binds an integer to a ProgressBar's Max under the name Max, so a view model can set the upper
 * bound of the bar that the Progress binding fills.
 */
using System;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;

namespace Laundry.Droid.Helpers
{
    public class ProgressBarMaxTargetBinding : MvxAndroidTargetBinding
    {
        public ProgressBarMaxTargetBinding(ProgressBar target) : base(target)
        {
        }

        protected override void SetValueImpl(object target, object value)
        {
            ((ProgressBar)target).Max = (int)value;
        }

        public override Type TargetType
        {
            get { return typeof(int); }
        }
    }
}
