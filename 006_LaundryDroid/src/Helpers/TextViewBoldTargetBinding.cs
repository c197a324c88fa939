/*
 * Binds a bool under the name Bold that switches a TextView between two bundled font families
 * rather than only toggling the style flag.
 */
using System;
using Android.App;
using AndroidX.Core.Content.Resources;
using Android.Graphics;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;

namespace Laundry.Droid.Helpers
{
    public class TextViewBoldTargetBinding : MvxAndroidTargetBinding
    {
        public TextViewBoldTargetBinding(TextView target) : base(target)
        {
        }

        protected override void SetValueImpl(object target, object value)
        {
            // The target is the TextView given to the constructor. The value must be a boxed bool,
            // and each change reloads the font from the application context.
            TextView textView = ((TextView)target);

            // True selects the medium font with bold style and false the regular font.
            if((bool)value)
                textView.SetTypeface(ResourcesCompat.GetFont(Application.Context, Resource.Font.Obviously_Medium), TypefaceStyle.Bold);
            else
                textView.SetTypeface(ResourcesCompat.GetFont(Application.Context, Resource.Font.Obviously_Regular), TypefaceStyle.Normal);
        }

        public override Type TargetType
        {
            get { return typeof(bool); }
        }
    }
}
