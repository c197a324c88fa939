/*
 * Binds an HTML string under the name FormattedText and renders it in a TextView.
 */
using System;
using Android.OS;
using Android.Text;
using Android.Widget;
using Java.Lang;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;

namespace Laundry.Droid.Helpers
{
    public class TextViewFormattedTextTargetBinding : MvxAndroidTargetBinding
    {
        public TextViewFormattedTextTargetBinding(TextView target) : base(target)
        {
        }

        protected override void SetValueImpl(object target, object value)
        {
            TextView textView = ((TextView)target);

            // From API 24 the parsed spans are kept, so "<b>Hi</b>" shows a bold Hi. On older
            // versions ToString drops the spans and only a plain Hi appears.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N) {
             textView.TextFormatted = Android.Text.Html.FromHtml((string)value, Android.Text.FromHtmlOptions.ModeCompact);

            }
                    else {
                textView.Text = Android.Text.Html.FromHtml((string)value).ToString();

            }
        }

        public override Type TargetType
        {
            get { return typeof(string); }
        }
    }
}
