/*
 * Binds a colour integer to a CardView's card background through the BackgroundColor name
 * registered in Setup. TargetType asks the engine for an int, and a value that is not a boxed int
 * fails at the cast.
 */
using System;
using AndroidX.CardView.Widget;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;

namespace Laundry.Droid.Helpers
{
    public class CardViewBackgroundColorTargetBinding : MvxAndroidTargetBinding
    {
        public CardViewBackgroundColorTargetBinding(CardView target) : base(target)
        {
        }

        protected override void SetValueImpl(object target, object value)
        {
            (target as CardView).SetCardBackgroundColor((int)value);
        }

        public override Type TargetType
        {
            get { return typeof(int); }
        }
    }
}
