/*
 * Binds a drawable resource id to a LinearLayout's background under the Background name.
 * TargetType makes the engine supply an int, and passing 0 clears the background.
 */
using System;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;

namespace Laundry.Droid.Helpers
{
    public class LinearLayoutBackgroundTargetBinding : MvxAndroidTargetBinding
    {
        public LinearLayoutBackgroundTargetBinding(LinearLayout target) : base(target)
        {
        }

        protected override void SetValueImpl(object target, object value)
        {
            ((LinearLayout)target).SetBackgroundResource((int)value);
        }

        public override Type TargetType
        {
            get { return typeof(int); }
        }
    }
}
