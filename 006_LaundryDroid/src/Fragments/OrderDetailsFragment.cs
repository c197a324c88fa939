/*
 * Declares the order details bottom sheet: a cancelable dialog fragment added to the back stack,
 * using layout fragment_order_details and a sheet height of 0.85 passed to the base class.
 */
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Laundry.Core.Models;
using Laundry.Core.ViewModels;
using Laundry.Droid.Adapters;
using Laundry.Droid.Helper;
using MvvmCross.Base;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using FFImageLoading;

namespace Laundry.Droid.Fragments
{
    [MvxDialogFragmentPresentation(AddToBackStack = true, Cancelable = true)]
    [Register("laundry.droid.fragments.OrderDetailsFragment")]
    public class OrderDetailsFragment : BaseBottomSheetFragment<OrderDetailsViewModel>
    {
        protected override int FragmentId => Resource.Layout.fragment_order_details;
        protected override float BottomSheetHeight => 0.85f;
        /// <summary>
        /// Only defers to the base class; this fragment sets up no bindings or handlers of its own
        /// here.
        /// </summary>
        public override void OnViewCreated(View view, Android.OS.Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
        }
    }
}
