/*
 * Base activity that lets a view model raise toast and confirmation requests through two
 * interaction properties. Each setter moves the handler subscription from the old interaction to
 * the new one. Subclasses override the two empty virtual handlers to react to requests.
 */
using Android.OS;
using Laundry.Core.Interfaces;
using Laundry.Core.Models;
using MvvmCross.Base;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace Laundry.Droid.Views
{
    public class BaseActivity : MvxActivity
    {
        private IMvxInteraction<ToastInteraction> _interaction;
        public IMvxInteraction<ToastInteraction> Interaction
        {
            get => _interaction;
            set
            {
                // Unsubscribing first means a replaced interaction no longer calls this activity,
                // and assigning the same object twice does not double the handler.
                if (_interaction != null) _interaction.Requested -= OnInteractionRequested;

                _interaction = value;
                _interaction.Requested += OnInteractionRequested;
            }
        }

        private IMvxInteraction<ConfirmationInteraction> _confirmationInteraction;
        public IMvxInteraction<ConfirmationInteraction> ConfirmationInteraction
        {
            get => _confirmationInteraction;
            set
            {
                if (_confirmationInteraction != null) _confirmationInteraction.Requested -= OnConfirmationInteractionRequested;

                _confirmationInteraction = value;
                _confirmationInteraction.Requested += OnConfirmationInteractionRequested;
            }
        }

        /// <summary>
        /// Does nothing by default; only subclasses that override it respond.
        /// </summary>
        public virtual void OnInteractionRequested(object sender, MvxValueEventArgs<ToastInteraction> eventArgs)
        {
        }

        public virtual void OnConfirmationInteractionRequested(object sender, MvxValueEventArgs<ConfirmationInteraction> eventArgs)
        {
        }
    }
}
