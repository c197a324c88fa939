// Stand-in for AndroidX AppCompat (activity, dialogs, widgets), CardView, ConstraintLayout,
// CoordinatorLayout and AndroidX.Core's ContextCompat/ResourcesCompat.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
    }

    public class AppCompatDialog : Android.App.Dialog
    {
        public AppCompatDialog(Context context, int theme) : base(context, theme) { }
    }

    public class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        public override Android.App.Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState) => new AppCompatDialog(Context, Theme);
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class AppCompatButton : Button
    {
        public AppCompatButton(Context context) : base(context) { }

        public AppCompatButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class AppCompatEditText : EditText
    {
        public AppCompatEditText(Context context) : base(context) { }

        public AppCompatEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class AppCompatImageView : ImageView
    {
        public AppCompatImageView(Context context) : base(context) { }

        public AppCompatImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class LinearLayoutCompat : LinearLayout
    {
        public LinearLayoutCompat(Context context) : base(context) { }

        public LinearLayoutCompat(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace AndroidX.CardView.Widget
{
    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }

        public CardView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Only cardBackgroundColor is read from XML here; the real CardView also applies
            // corner radius, elevation and content padding attributes.
            var color = attrs.GetAttributeValue(LayoutInflater.AppNs, "cardBackgroundColor");
            if (color != null)
                SetCardBackgroundColor(context.Resources.ParseColor(color));
        }

        public ColorStateList CardBackgroundColor { get; private set; } = ColorStateList.ValueOf(new Color(unchecked((int)0xFFFFFFFF)));

        public void SetCardBackgroundColor(int color) => CardBackgroundColor = ColorStateList.ValueOf(new Color(color));
    }
}

namespace AndroidX.ConstraintLayout.Widget
{
    /// <summary>
    /// No layout logic: constraint attributes are ignored here, while the real ConstraintLayout
    /// positions children by them.
    /// </summary>
    public class ConstraintLayout : ViewGroup
    {
        public ConstraintLayout(Context context) : base(context) { }

        public ConstraintLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace AndroidX.CoordinatorLayout.Widget
{
    public class CoordinatorLayout : ViewGroup
    {
        public CoordinatorLayout(Context context) : base(context) { }

        public CoordinatorLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            /// <summary>
            /// The real LayoutParams read app:layout_behavior and create the Behavior; here
            /// Behavior stays null unless it is set in code.
            /// </summary>
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }

            public Behavior Behavior { get; set; }
        }

        public abstract class Behavior : Java.Lang.Object
        {
        }
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id);
    }
}

namespace AndroidX.Core.Content.Resources
{
    public static class ResourcesCompat
    {
        /// <summary>A typeface for the font resource (fonts are not drawn here).</summary>
        public static Typeface GetFont(Context context, int id) =>
            context.Resources.GetResourceTypeName(id) == "font" ? new Typeface() : throw new Android.Content.Res.Resources.NotFoundException($"Resource ID #0x{id:x} is not a font");
    }
}
