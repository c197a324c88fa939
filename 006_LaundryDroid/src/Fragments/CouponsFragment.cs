/*
 * Shows a coupon entry bottom sheet at 60% of screen height. Its next button reuses the base
 * keyboard-hiding handler. The view model's Interaction is bound so that CouponSuccess and
 * CouponError requests each open an alert with its own title and string resource.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.Widget;
using Laundry.Core.ViewModels;
using Laundry.Droid.Controls;
using Laundry.Droid.Presenters.Attributes;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Laundry.Droid.Fragments
{
    [MvxDialogFragmentPresentation(AddToBackStack = true, Cancelable = true)]
    public class CouponsFragment : BaseBottomSheetFragment<CouponsViewModel>
    {
        protected override int FragmentId => Resource.Layout.FragmentCoupons;

        protected override float BottomSheetHeight => (float)0.6;

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            
            var btnnext = view.FindViewById<AppCompatButton>(Resource.Id.btnnext);
            btnnext.Click += Btnnext_Click;

            var set = this.CreateBindingSet<CouponsFragment, CouponsViewModel>();
            set.Bind(this).For(v => v.Interaction).To(viewModel => viewModel.Interaction).OneWay();
            set.Apply();
        }

        public override void OnInteractionRequested(object sender, MvvmCross.Base.MvxValueEventArgs<Core.Models.ToastInteraction> eventArgs)
        {

            var toastInteraction = eventArgs.Value;

            // The alert is built on the current top activity rather than on this sheet's dialog.
            // It is prepared before the switch, so any other Type value leaves it unshown.
            var alert = new AlertDialog.Builder(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
            alert?.SetPositiveButton("Ok", (senderAlert, args) =>
            {
                alert.Dispose();
            });
            alert?.Create();

            switch (toastInteraction.Type)
            {
                case "CouponSuccess":
                    alert?.SetTitle("Cupom validado!");
                    alert?.SetMessage(Resource.String.coupon_success);
                    alert?.Show();
                    // The sheet closes right after the success alert is shown; the alert was built
                    // on the activity, not on this sheet.
                    Dismiss();
                    break;
                case "CouponError":
                    alert?.SetTitle("Erro");
                    alert?.SetMessage(Resource.String.coupon_error);
                    alert?.Show();
                    // On error the sheet stays open, so the coupon can be entered again.
                    break;
                default:
                    break;
            }
        }
    }
}
