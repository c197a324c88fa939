/*
 * Shows a delivery information bottom sheet at 85% of screen height. Inflation, sizing and layout
 * bindings all come from the base class and the layout resource. No interaction is bound, so no
 * view model requests reach this fragment.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Laundry.Core.ViewModels;
using Laundry.Droid.Controls;
using Laundry.Droid.Presenters.Attributes;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Laundry.Droid.Fragments
{
    [MvxDialogFragmentPresentation(AddToBackStack = true, Cancelable = true)]
    public class DeliveryInfoFragment : BaseBottomSheetFragment<DeliveryInfoViewModel>
    {
        protected override int FragmentId => Resource.Layout.FragmentDeliveryInfo;

        protected override float BottomSheetHeight => (float)0.85;

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
        }
    }
}
