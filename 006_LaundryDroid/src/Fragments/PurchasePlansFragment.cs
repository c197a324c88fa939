/*
 * Shows purchase plans in a bottom sheet at 93% of screen height. The view model's Interaction is
 * bound so that a SubcategoriesInfo request opens an alert listing the subcategories text.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Laundry.Core.ViewModels;
using Laundry.Droid.Presenters.Attributes;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Laundry.Droid.Fragments
{
    [MvxDialogFragmentPresentation(AddToBackStack = true, Cancelable = true)]
    public class PurchasePlansFragment : BaseBottomSheetFragment<PurchasePlansViewModel>
    {
        protected override int FragmentId => Resource.Layout.FragmentPurchasePlans;

        protected override float BottomSheetHeight => (float)0.93;

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var set = this.CreateBindingSet<PurchasePlansFragment, PurchasePlansViewModel>();
            set.Bind(this).For(v => v.Interaction).To(viewModel => viewModel.Interaction).OneWay();
            set.Apply();
        }

        public override void OnInteractionRequested(object sender, MvvmCross.Base.MvxValueEventArgs<Core.Models.ToastInteraction> eventArgs)
        {
            var toastInteraction = eventArgs.Value;

            // Built on the fragment's own host activity, whereas the calculator and coupon sheets
            // use the CurrentActivity plugin.
            var alert = new AlertDialog.Builder(Activity);
            alert.SetPositiveButton("Ok", (senderAlert, args) => {
                alert.Dispose();
            });

            // Only SubcategoriesInfo shows the alert. Any other Type value leaves the alert
            // unshown and the sheet open.
            switch (toastInteraction.Type)
            {
                case "SubcategoriesInfo":      
                    alert.SetTitle("Lista de peças");
                    alert.SetMessage(ViewModel.SubcategoriesText);                    
                    alert.Show();                 
                    break;
                default:
                    break;
            }
        }
    }
}
