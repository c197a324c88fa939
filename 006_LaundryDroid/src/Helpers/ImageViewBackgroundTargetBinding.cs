/*
 * Binds a drawable resource id to an ImageView's background, not its image content, under the
 * Background name. The bound value must be a boxed int.
 */
using System;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;

namespace Laundry.Droid.Helpers
{
    public class ImageViewBackgroundTargetBinding : MvxAndroidTargetBinding
    {
        public ImageViewBackgroundTargetBinding(ImageView target) : base(target)
        {
        }

        protected override void SetValueImpl(object target, object value)
        {
            ((ImageView)target).SetBackgroundResource((int)value);
        }

        public override Type TargetType
        {
            get { return typeof(int); }
        }
    }
}
