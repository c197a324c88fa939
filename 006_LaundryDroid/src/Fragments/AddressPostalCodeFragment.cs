/*
 * Shows a bottom sheet that collects a postal code. The inherited base inflates the layout at 60%
 * of screen height. This class attaches an input mask and the shared keyboard-hiding click
 * handler, then binds the view model's Interaction. Through the Type string of that interaction,
 * the view model can either show a transit error toast or close the sheet.
 */
using Android.App;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.Widget;
using Laundry.Core.Models;
using Laundry.Core.ViewModels;
using Laundry.Droid.Controls;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System;
using Android.Widget;

namespace Laundry.Droid.Fragments
{
    [MvxDialogFragmentPresentation(AddToBackStack = true, Cancelable = true)]
    public class AddressPostalCodeFragment : BaseBottomSheetFragment<AddressPostalCodeViewModel>
    {
        protected override int FragmentId => Resource.Layout.FragmentAddressPostalCode;

        /// <summary>
        /// Sheet height is this fraction of the screen height, e.g. 0.6 × 2000 px = 1200 px.
        /// </summary>
        protected override float BottomSheetHeight => (float)0.6;


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            var editPostalCode = view.FindViewById<AppCompatEditText>(Resource.Id.inputPostalCode);
            // Attaches the Mask text watcher with the pattern #####-###; how the pattern is
            // applied is decided inside Mask.
            editPostalCode.AddTextChangedListener(new Mask(editPostalCode, "#####-###"));

            var btnnext = view.FindViewById<AppCompatButton>(Resource.Id.btnnext);
            btnnext.Click += Btnnext_Click;

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var bindingset = this.CreateBindingSet<AddressPostalCodeFragment, AddressPostalCodeViewModel>();
   
            // This is a OneWay binding. Each time the view model replaces Interaction, the
            // inherited setter moves the Requested subscription to the new instance, so events
            // keep arriving at OnInteractionRequested below.
            bindingset.Bind(this).For(v => v.Interaction).To(viewModel => viewModel.Interaction).OneWay();

            bindingset.Apply();
        }

        public override void OnInteractionRequested(object sender, MvvmCross.Base.MvxValueEventArgs<ToastInteraction> eventArgs)
        {
            var eventType = eventArgs.Value.Type;

            switch (eventType)
            {
                case "AddressPostalCodeError":
                    // The toast is built on the application context rather than on this sheet's
                    // dialog.
                    Toast.MakeText(Android.App.Application.Context, Resource.String.exception_transit, ToastLength.Long).Show();
                    break;

                case "Dismiss":
                    Dismiss();
                    break;
                // Any other Type is ignored.
                default:
                    break;
            }
        }
    }
}
