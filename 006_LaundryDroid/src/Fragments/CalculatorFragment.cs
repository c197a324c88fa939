/*
 * Shows a calculator bottom sheet at 93% of screen height. The view model's Interaction is bound
 * to this fragment. A request of type PiecesInfo opens an alert listing the subcategories text,
 * and a request of type Dismiss closes the sheet.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Laundry.Core.ViewModels;
using Laundry.Droid.Controls;
using Laundry.Droid.Presenters.Attributes;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Laundry.Droid.Fragments
{
    [MvxDialogFragmentPresentation(AddToBackStack = true, Cancelable = true)]
    public class CalculatorFragment : BaseBottomSheetFragment<CalculatorViewModel>
    {
        protected override int FragmentId => Resource.Layout.FragmentCalculator;

        protected override float BottomSheetHeight => (float)0.93;


        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var set = this.CreateBindingSet<CalculatorFragment, CalculatorViewModel>();
            set.Bind(this).For(v => v.Interaction).To(viewModel => viewModel.Interaction).OneWay();
            set.Apply();
        }
     
        public override void OnInteractionRequested(object sender, MvvmCross.Base.MvxValueEventArgs<Core.Models.ToastInteraction> eventArgs)
        {

            var toastInteraction = eventArgs.Value;

            // The alert is built on the current top activity taken from the CurrentActivity
            // plugin. It is prepared before the Type is checked but shown only for PiecesInfo.
            var alert = new AlertDialog.Builder(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
            alert?.SetTitle("Atenção");
            alert?.SetPositiveButton("Ok", (senderAlert, args) => {
                alert.Dispose();
                return;
            });
            alert?.Create();

            switch (toastInteraction.Type)
            {
                case "PiecesInfo":
                    // Replaces the generic title set above. The message is read from the view
                    // model at the moment the request arrives.
                    alert?.SetTitle("Lista de peças");
                    alert?.SetMessage(ViewModel.SubcategoriesText);
                    alert?.Show();
                    break;
                case "Dismiss":

                    // Closes the sheet; the alert prepared above is never shown.
                    this.Dismiss();
                    break;
                default:
                    break;
            }
        }            

    }
}
