/*
 * Shows a bottom sheet for the complement step of an address, presented as a cancelable dialog
 * fragment on the back stack. The view model's interaction is bound one-way onto the fragment, and
 * each requested toast type becomes a localized toast. The two success types also close the sheet,
 * while the error types leave it open for another try.
 */
using System;

using Android.Runtime;
using Android.OS;
using Android.Views;
using Android.Widget;

using AndroidX.AppCompat.Widget;

using Laundry.Core.Models;
using Laundry.Core.ViewModels;

using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Laundry.Droid.Fragments
{
    [MvxDialogFragmentPresentation(AddToBackStack = true, Cancelable = true)]
    [Register("laundry.droid.fragments.AddressComplementFragment")]
    public class AddressComplementFragment : BaseBottomSheetFragment<AddressComplementViewModel>
	{
        protected override int FragmentId => Resource.Layout.fragment_address_complement;
        /// <summary>
        /// Overrides the base sheet height value with 0.60; the street fragment does not override
        /// it and keeps the base value.
        /// </summary>
        protected override float BottomSheetHeight => 0.60F;

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			view.FindViewById<AppCompatButton>(Resource.Id.btnnext).Click += Btnnext_Click;

			var set = this.CreateBindingSet<AddressComplementFragment, AddressComplementViewModel>();

			// One-way, so the view model's interaction object is pushed into the fragment and
			// nothing is written back.
			set.Bind(this).For(v => v.Interaction).To(vm => vm.Interaction).OneWay();

			// The declarations in the set take effect only once Apply runs.
			set.Apply();
		}

		public override void OnInteractionRequested(object sender, MvxValueEventArgs<ToastInteraction> eventArgs)
		{
			// Types not listed here are ignored and show no toast.
			switch (eventArgs.Value.Type)
			{
				case "AddressAddSuccess":
					Toast.MakeText(Android.App.Application.Context, Resource.String.success_addAddress, ToastLength.Short).Show();
					Dismiss();
					break;

				case "AddressUpdateSuccess":
					Toast.MakeText(Android.App.Application.Context, Resource.String.success_updateAddress, ToastLength.Short).Show();
					Dismiss();
					break;

				case "ConnectionError":
					Toast.MakeText(Android.App.Application.Context, Resource.String.error_connection, ToastLength.Short).Show();
					break;

				case "AddressAddDataError":
					Toast.MakeText(Android.App.Application.Context, Resource.String.error_addAddress, ToastLength.Long).Show();
					break;

				case "AddressAddError":
					Toast.MakeText(Android.App.Application.Context, Resource.String.error_unknownAdd, ToastLength.Long).Show();

					break;
			};
		}
	}
}
