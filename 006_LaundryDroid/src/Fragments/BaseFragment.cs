/*
 * Base for the app's full-screen MvvmCross fragments. Subclasses provide the layout id, and
 * OnCreateView inflates it with bindings. The two interaction properties forward view model
 * requests to virtual handlers that subclasses override. Helper methods hide the keyboard and
 * unwind the fragment back stack. Unlike BaseBottomSheetFragment, it does no sizing or theming.
 */
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Laundry.Core.Models;
using Laundry.Droid.Presenters.Attributes;
using MvvmCross.Base;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;
using System;

namespace Laundry.Droid.Fragments
{
    public abstract class BaseFragment : MvxFragment
    {
        protected abstract int FragmentId { get; }
        private IMvxInteraction<ToastInteraction> _interaction;
        private IMvxInteraction<ConfirmationInteraction> _confirmationInteraction;
        /// <summary>
        /// The cast throws if the host is not an MvxActivity, and both keyboard helpers depend on
        /// it.
        /// </summary>
        public MvxActivity ParentActivity => (MvxActivity)Activity;


        public IMvxInteraction<ToastInteraction> Interaction
        {
            get => _interaction;
            set
            {
                // The old subscription is removed before the new one is added, so each request
                // reaches the handler once.
                if (_interaction != null)
                    _interaction.Requested -= OnInteractionRequested;

                _interaction = value;
                _interaction.Requested += OnInteractionRequested;
            }
        }

        public IMvxInteraction<ConfirmationInteraction> ConfirmationInteraction
        {
            get => _confirmationInteraction;
            set
            {
                if (_confirmationInteraction != null)
                    _confirmationInteraction.Requested -= OnConfirmationInteractionRequested;

                _confirmationInteraction = value;
                _confirmationInteraction.Requested += OnConfirmationInteractionRequested;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Inflates with no parent view, unlike the bottom sheet base; the result of the base
            // call is discarded.
            return this.BindingInflate(FragmentId, null);
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
        }

        //MÉTODOS HERDADOS POR CLASSES FILHAS
        public virtual void OnInteractionRequested(object sender, MvxValueEventArgs<ToastInteraction> eventArgs)
        {

        }

        public virtual void OnConfirmationInteractionRequested(object sender, MvxValueEventArgs<ConfirmationInteraction> eventArgs)
        {

        }

        /// <summary>
        /// Has the EventArgs signature so that HideSoftKeyboard can be hooked directly to a Click
        /// event.
        /// </summary>
        public void BtnHideSoftKeyboard(object sender, EventArgs e)
        {
            HideSoftKeyboard();
        }

        public void HideSoftKeyboard()
        {
            // Without a focused view there is no window token to hide the keyboard from, so the
            // method returns early.
            if (ParentActivity.CurrentFocus == null)
                return;

            InputMethodManager imm = (InputMethodManager)ParentActivity.GetSystemService(Android.Content.Context.InputMethodService);
            if (imm != null)
                imm.HideSoftInputFromWindow(ParentActivity.CurrentFocus.WindowToken, HideSoftInputFlags.None);

            ParentActivity.CurrentFocus.ClearFocus();
        }

        public void PopToRootBackStack()
        {
            // PopBackStack is queued rather than run immediately, so BackStackEntryCount stays the
            // same for the whole loop. With 3 entries, three pops are queued, which empties the
            // back stack.
            for (int i = 0; i < Activity.SupportFragmentManager.BackStackEntryCount; i++)
                Activity.SupportFragmentManager.PopBackStack();
        }

    }
}
