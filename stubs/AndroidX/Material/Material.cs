// Stand-in for Material (bottom sheets, NavigationView, BottomNavigationView) and Lottie.
using System;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.CoordinatorLayout.Widget;

namespace Google.Android.Material.BottomSheet
{
    public class BottomSheetBehavior : CoordinatorLayout.Behavior
    {
        public const int StateExpanded = 3;
        public const int StateCollapsed = 4;

        /// <summary>
        /// Setting State only stores the number here; the library's behaviour also moves or
        /// animates the sheet to that state.
        /// </summary>
        public int State { get; set; } = StateCollapsed;

        public int PeekHeight { get; set; }

        public bool SkipCollapsed { get; set; }

        public bool Draggable { get; set; } = true;

        public bool Hideable { get; set; }

        /// <summary>The behaviour of a view laid out in a CoordinatorLayout with a BottomSheetBehavior.</summary>
        public static BottomSheetBehavior From(View view) =>
            (view.LayoutParameters as CoordinatorLayout.LayoutParams)?.Behavior as BottomSheetBehavior
            ?? throw new ArgumentException("The view is not associated with BottomSheetBehavior");
    }

    public class BottomSheetDialog : AppCompatDialog
    {
        public BottomSheetDialog(Context context, int theme) : base(context, theme) { }

        public BottomSheetBehavior Behavior { get; } = new BottomSheetBehavior();

        /// <summary>Puts the view into the sheet container (a FrameLayout in a CoordinatorLayout, holding the behaviour).</summary>
        public override void SetContentView(View view)
        {
            var coordinator = new CoordinatorLayout(Context);
            var sheet = new FrameLayout(Context);
            coordinator.AddView(sheet, new CoordinatorLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) { Behavior = Behavior });
            sheet.AddView(view);
            base.SetContentView(coordinator);
        }
    }

    public class BottomSheetDialogFragment : AppCompatDialogFragment
    {
        public override global::Android.App.Dialog OnCreateDialog(Bundle savedInstanceState) => new BottomSheetDialog(Context, Theme);
    }
}

namespace Google.Android.Material.Navigation
{
    public class NavigationView : FrameLayout
    {
        public NavigationView(Context context) : base(context) { }

        public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace Google.Android.Material.BottomNavigation
{
    // StartView imports this namespace and uses nothing in it.
    public class BottomNavigationView : FrameLayout
    {
        public BottomNavigationView(Context context) : base(context) { }
    }
}

namespace Com.Airbnb.Lottie
{
    public class LottieAnimationView : AppCompatImageView
    {
        public LottieAnimationView(Context context) : base(context) { }

        public LottieAnimationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            IsAnimating = attrs.GetAttributeValue(LayoutInflater.AppNs, "lottie_autoPlay") == "true";
        }

        public bool IsAnimating { get; private set; }

        /// <summary>
        /// Only raises the flag here, and nothing clears it; in Lottie, IsAnimating turns false
        /// again when a non-looping animation ends.
        /// </summary>
        public void PlayAnimation() => IsAnimating = true;
    }
}
