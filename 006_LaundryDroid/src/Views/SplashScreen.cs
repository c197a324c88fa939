using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Laundry.Core.ViewModels;

using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;

namespace Laundry.Droid.Views
{
    //This ActivityPresentation attribute specifies activities that are part of the main activity stack
    [MvxActivityPresentation]

    //MvxSplashScreenActivity handles delaying startup until Mvx init is complete
    [Activity(
        MainLauncher = true,
        NoHistory = true, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SplashScreen : MvxSplashScreenActivity
    {
        /// <summary>
        /// Shows the splash layout while MvvmCross setup completes; NoHistory keeps it off the back
        /// stack once the first view opens.
        /// </summary>
        public SplashScreen()
            : base(Resource.Layout.splash)
        {}

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
        }
    }
}
