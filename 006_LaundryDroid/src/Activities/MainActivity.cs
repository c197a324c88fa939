using Android.App;
using Android.Content.PM;
using Laundry.Core.ViewModels;
using Laundry.Droid.Views;

namespace Laundry.Droid.Activities
{
    /// <summary>
    /// Home: the user's open orders and one button per sheet; full-screen fragments such as
    /// OrderCreated are shown in its layout_frame.
    /// </summary>
    [Activity(Theme = "@style/Theme.AppCompat.Light.NoActionBar",
              ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : BaseActivity<MainViewModel>
    {
        protected override void OnViewModelSet()
        {
            SetContentView(Resource.Layout.activity_home);
        }

        /// <summary>
        /// Closes whatever stands above home: every back stack entry (the fragments in layout_frame
        /// and the sheets), then the sheets kept off the back stack; home lists its orders again.
        /// </summary>
        public void GoToHome()
        {
            while (SupportFragmentManager.PopBackStackImmediate())
            {
            }

            foreach (var fragment in SupportFragmentManager.Fragments)
                if (fragment is AndroidX.Fragment.App.DialogFragment sheet)
                    sheet.Dismiss();
            ViewModel.LoadOrders();
        }
    }
}
