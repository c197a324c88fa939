/*
 * Shows the items of an order in a bottom sheet at 85% of screen height. It is presented with
 * AddToBackStack false, so, unlike the other sheets, it is not put on the back stack.
 */
using Android.OS;
using Android.Views;
using Laundry.Core.ViewModels;
using Laundry.Droid.Presenters.Attributes;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Android.App;
using Laundry.Droid.Controls;

namespace Laundry.Droid.Fragments
{
    [MvxDialogFragmentPresentation(AddToBackStack = false, Cancelable = true)]
    public class OrderItemsFragment : BaseBottomSheetFragment<OrderItemsViewModel>
    {
        protected override int FragmentId => Resource.Layout.FragmentOrderItems;

        protected override float BottomSheetHeight => (float)0.85;

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            var bindingset = this.CreateBindingSet<OrderItemsFragment, OrderItemsViewModel>();
            // The set holds no bindings, so applying it adds nothing; the bindings come from the
            // layout through BindingInflate in the base.
            bindingset.Apply();

        }
    }
}
