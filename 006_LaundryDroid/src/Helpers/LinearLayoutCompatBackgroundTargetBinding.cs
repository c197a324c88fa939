/*
 * Binds a drawable resource id to a LinearLayoutCompat's background through the Background name
 * registered in Setup. A value that is not a boxed int fails at the cast.
 */
using System;
using AndroidX.AppCompat.Widget;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;

namespace Laundry.Droid.Helpers
{
    public class LinearLayoutCompatBackgroundTargetBinding : MvxAndroidTargetBinding
    {
        public LinearLayoutCompatBackgroundTargetBinding(LinearLayoutCompat target) : base(target)
        {
        }

        protected override void SetValueImpl(object target, object value)
        {
            ((LinearLayoutCompat)target).SetBackgroundResource((int)value);
        }

        public override Type TargetType
        {
            get { return typeof(int); }
        }
    }
}
