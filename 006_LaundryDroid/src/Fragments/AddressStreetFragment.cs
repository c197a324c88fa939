/*
 * Shows a bottom sheet for the street step of an address, presented as a cancelable dialog
 * fragment on the back stack. The view model's interaction is bound one-way onto the fragment.
 * Each street or number error type becomes a short toast, and the Dismiss type closes the sheet
 * without any toast.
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
    [Register("laundry.droid.fragments.AddressStreetFragment")]
    public class AddressStreetFragment : BaseBottomSheetFragment<AddressStreetViewModel>
	{
		protected override int FragmentId => Resource.Layout.fragment_address_street;

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			view.FindViewById<AppCompatButton>(Resource.Id.btnnext).Click += Btnnext_Click;

			var set = this.CreateBindingSet<AddressStreetFragment, AddressStreetViewModel>();

			// Values flow from the view model to the view only, and Apply below activates the
			// binding.
			set.Bind(this).For(v => v.Interaction).To(vm => vm.Interaction).OneWay();

			set.Apply();
		}

		public override void OnInteractionRequested(object sender, MvxValueEventArgs<ToastInteraction> eventArgs)
		{
			// Matching is on exact strings, so an unknown or misspelled type does nothing.
			switch (eventArgs.Value.Type)
			{
				case "AddressStreetError":
					Toast.MakeText(Android.App.Application.Context, Resource.String.error_streetAddress, ToastLength.Short).Show();
					break;

				case "AddressNumberZeroError":
					Toast.MakeText(Android.App.Application.Context, Resource.String.error_add_number_invalid, ToastLength.Short).Show();
					break;

				case "AddressNumberError":
					Toast.MakeText(Android.App.Application.Context, Resource.String.error_numberAddress, ToastLength.Short).Show();
					break;

				case "Dismiss":
					Dismiss();
					break;

			};
		}
	}
}
