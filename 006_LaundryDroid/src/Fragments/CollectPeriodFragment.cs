/*
 * Shows a bottom-sheet dialog for choosing a collection period and connects it to its view model.
 * OnViewCreated sets up pull-to-refresh on the view model's RefreshCommand, keeps a reference to
 * the period list and binds two one-way interaction requests. When the view model raises those
 * requests, the handlers below react with a toast, a list redraw or a yes/no dialog.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.DroidX;
using Android.Widget;
using Laundry.Core.Models;
using Laundry.Core.ViewModels;
using Laundry.Droid.Controls;

namespace Laundry.Droid.Fragments
{
    /// <summary>
    /// The dialog can be cancelled and is added to the back stack, so Back dismisses it.
    /// </summary>
    [MvxDialogFragmentPresentation(AddToBackStack = true, Cancelable = true)]
    public class CollectPeriodFragment : BaseBottomSheetFragment<CollectPeriodViewModel>
    {
        /// <summary>
        /// Kept as a field because the RefreshList handler needs the list after OnViewCreated has
        /// returned.
        /// </summary>
        private MvxRecyclerView listperiod;
        protected override int FragmentId => Resource.Layout.fragment_collect_period;
        protected override float BottomSheetHeight => 0.85f;

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            
            var swipeRefreshLayout = view.FindViewById<MvxSwipeRefreshLayout>(Resource.Id.swipeRefreshLayout);
            swipeRefreshLayout.SetColorSchemeResources(Resource.Color.secondary, Resource.Color.tertiary);
            // A swipe-down gesture runs the view model's RefreshCommand.
            swipeRefreshLayout.RefreshCommand = ViewModel.RefreshCommand;
            
            var listDates = view.FindViewById<MvxRecyclerView>(Resource.Id.listorder);
            listDates.HasFixedSize = true;
            
            listperiod = view.FindViewById<MvxRecyclerView>(Resource.Id.listperiod);
            listperiod.HasFixedSize = true;

            var set = this.CreateBindingSet<CollectPeriodFragment, CollectPeriodViewModel>();
            // Each time the view model raises Interaction, OnInteractionRequested runs with its
            // value.
            set.Bind(this).For(v => v.Interaction).To(viewModel => viewModel.Interaction).OneWay();
            set.Bind(this).For(v => v.ConfirmationInteraction).To(viewModel => viewModel.ConfirmationInteraction).OneWay();
            set.Apply();
        }

        public override void OnInteractionRequested(object sender, MvvmCross.Base.MvxValueEventArgs<ToastInteraction> eventArgs)
        {
            // The type string chooses the action, and any other type is ignored.
            switch (eventArgs.Value.Type)
            {
                case "DateNotSelected":
                    Toast.MakeText(Application.Context, Resource.String.text_date_collect, ToastLength.Short).Show();
                    break;
                case "RefreshList":
                    var adapter = listperiod.Adapter;
                    // Setting the list's current adapter again makes the RecyclerView rebuild
                    // every visible row.
                    listperiod.SetAdapter((AndroidX.RecyclerView.Widget.RecyclerView.Adapter)adapter);
                    break;
            }
        }

        public override void OnConfirmationInteractionRequested(object sender, MvvmCross.Base.MvxValueEventArgs<ConfirmationInteraction> eventArgs)
        {
            var yesNoQuestion = eventArgs.Value;

            var builder = new AlertDialog.Builder(Activity);
            builder.SetTitle("Espera aí");
            
            // Only "PreviousOrder" questions get a message, so other questions show just the title
            // and buttons.
            if (yesNoQuestion.Question == "PreviousOrder")
            {
                builder.SetMessage(ViewModel.MessagePreviousOrder);
            }
            
            // Each button passes its answer to the view model's callback, true for yes and false
            // for no.
            builder.SetPositiveButton("Sim, quero desconto", (senderAlert, args) => { yesNoQuestion.YesNoCallback(true); });
            builder.SetNegativeButton("Não", (senderAlert, args) => {
                yesNoQuestion.YesNoCallback(false);
            });
            builder.Show();
        }
    }
}
