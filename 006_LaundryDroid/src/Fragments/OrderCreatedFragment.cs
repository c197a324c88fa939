/*
 * Shows the order-created screen in the main activity's frame, wires its continue button back to
 * home and starts a Lottie animation after a short delay.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Com.Airbnb.Lottie;
using Laundry.Core.ViewModels;
using Laundry.Droid.Activities;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Laundry.Droid.Fragments
{
    /// <summary>
    /// Presented in layout_frame under MainViewModel and kept on the back stack, sliding in from
    /// the bottom and using the top slide animations when popped.
    /// </summary>
    [MvxFragmentPresentation(
    typeof(MainViewModel),
    Resource.Id.layout_frame, addToBackStack: true,
    AddToBackStack = true,
    EnterAnimation = Resource.Animation.abc_slide_in_bottom,
    ExitAnimation = Resource.Animation.abc_slide_out_bottom,
    PopEnterAnimation = Resource.Animation.abc_slide_in_top,
    PopExitAnimation = Resource.Animation.abc_slide_out_top
)]
    [Register("laundry.droid.fragments.OrderCreatedFragment")]
    public class OrderCreatedFragment : BaseFragment<OrderCreatedViewModel>
    {
        protected override int FragmentId => Resource.Layout.fragment_order_created;

        public override void OnViewCreated(View view, Android.OS.Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The button is looked up on the activity rather than this fragment's view, and the
            // cast requires the host to be a MainActivity.
            Activity.FindViewById<Button>(Resource.Id.btncontinue).Click += (s, e) => {
                ((MainActivity)Activity).GoToHome();
            };

            AppEventOrderCreated();
            LoadAnimation();
        }

        private void AppEventOrderCreated()
        {
        }

        private void LoadAnimation()
        {
            var animationView = Activity.FindViewById<LottieAnimationView>(Resource.Id.animation_view);
            // A main-looper handler runs the callback on the UI thread 800 ms later, so the
            // animation view is shown and played only after that delay.
            Handler handler = new Handler(Looper.MainLooper);
            handler.PostDelayed(() => {
                animationView.Visibility = ViewStates.Visible;
                animationView.PlayAnimation();
            }, 800);
        }
    }
}
