/*
 * Start screen activity that draws under a translucent navigation bar with a transparent status
 * bar, then lifts its continue button so it clears the navigation bar. The content view is set in
 * OnViewModelSet. Each resume recomputes the button's bottom margin from the layout's original
 * margin.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using MvvmCross.Platforms.Android.Views;
using Google.Android.Material.BottomNavigation;
using Android.Content.PM;

using Laundry.Core.ViewModels;

using Android.Views;
using AndroidX.Core.Content;
using Android.Graphics;
using View = Android.Views.View;
using AndroidX.AppCompat.Widget;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using Android.Webkit;

namespace Laundry.Droid.Views
{
    [Activity(Theme = "@style/Theme.AppCompat.Light.NoActionBar",
              ScreenOrientation = ScreenOrientation.Portrait)]
    public class StartView : BaseActivity<StartViewModel>
    {
        int? layoutBottomMargin;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.TranslucentNavigation);
            Window.SetStatusBarColor(new Color(ContextCompat.GetColor(this, Android.Resource.Color.Transparent)));
        }

        protected override void OnResume()
        {
            base.OnResume();

            int navigation_bar_height = 0;
            // GetIdentifier returns 0 when the platform has no such dimen, which leaves the height
            // at 0 and the margin unchanged.
            int resourceId = BaseContext.Resources.GetIdentifier("navigation_bar_height", "dimen", "android");

            if (resourceId > 0)
            {
                navigation_bar_height = BaseContext.Resources.GetDimensionPixelSize(resourceId);
            }

            // Needs the activity_main layout from OnViewModelSet to be in place. With a 16 px
            // margin and a 48 px bar, the result is 64 px on every resume.
            ViewGroup.MarginLayoutParams layoutParams = (ViewGroup.MarginLayoutParams)FindViewById<AppCompatButton>(Resource.Id.button_continue).LayoutParameters;

            // Runs on every resume, so the layout's own margin is kept from the first resume and the
            // bar height is added to it once.
            layoutParams.BottomMargin = (layoutBottomMargin ??= layoutParams.BottomMargin) + navigation_bar_height;
        }

        protected override void OnViewModelSet()
        {
            SetContentView(Resource.Layout.activity_main);
        }
    }
}
