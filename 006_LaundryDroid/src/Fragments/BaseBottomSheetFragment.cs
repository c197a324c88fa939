/*
 * Shared base for the app's MvvmCross bottom sheet dialogs. Subclasses supply a layout id and,
 * optionally, a height fraction. OnCreate applies the sheet theme, OnCreateDialog lets the window
 * resize for the keyboard, OnCreateView inflates the bound layout sized to that fraction, and
 * OnResume opens the sheet fully expanded. Two interaction properties relay view model requests to
 * virtual handlers that subclasses override, and two helpers hide the soft keyboard.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Google.Android.Material.BottomSheet;
using Laundry.Core.Models;
using Laundry.Droid.Presenters.Attributes;

using MvvmCross;
using MvvmCross.Base;
using MvvmCross.DroidX.Material;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using System;

namespace Laundry.Droid.Fragments
{
    public abstract class BaseBottomSheetFragment : MvxBottomSheetDialogFragment
    {
        /// <summary>
        /// Assigned the dialog's context in OnCreateView, so it is null before that point.
        /// </summary>
        public Context FragmentContext;
        protected abstract int FragmentId { get; }
        /// <summary>
        /// Fraction of screen height given to the inflated view; it is 0.7 unless a subclass
        /// overrides it.
        /// </summary>
        protected virtual float BottomSheetHeight { get; } = 0.7f;

        private IMvxInteraction<ToastInteraction> _interaction;
        private IMvxInteraction<ConfirmationInteraction> _confirmationInteraction;
        /// <summary>
        /// Throws InvalidCastException if the host activity is not an MvxActivity.
        /// </summary>
        public MvxActivity ParentActivity => (MvxActivity)Activity;


        public IMvxInteraction<ToastInteraction> Interaction
        {
            get => _interaction;
            set
            {
                // The previous instance is unsubscribed first, so a rebinding neither leaves a
                // stale handler nor subscribes twice.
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
        protected BaseBottomSheetFragment() { }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The theme has to be set before OnCreateDialog builds the dialog, which is why it is
            // set here.
            SetStyle(DialogFragment.StyleNormal, Resource.Style.CustomBottomSheetDialogTheme);
        }

        public override void OnResume()
        {

            base.OnResume();
            // View.Parent is the sheet container of the Material dialog. BottomSheetBehavior.From
            // throws if that container has no behavior, and the view is attached to it by the time
            // OnResume runs.
            var bottomSheetBehavior = BottomSheetBehavior.From((View)View.Parent);
            bottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;
            // Peek height is 88% of the screen, e.g. 1760 px on a 2000 px screen. With
            // SkipCollapsed set, hiding goes straight from expanded to hidden.
            bottomSheetBehavior.PeekHeight = (int)(Activity.Resources.DisplayMetrics.HeightPixels * 0.88);
            bottomSheetBehavior.SkipCollapsed = true;
            bottomSheetBehavior.Draggable = true;
            bottomSheetBehavior.Hideable = true;
        }		

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Inflates with MvvmCross bindings. The container is passed for layout parameters but
            // the view is not attached to it, because the dialog adds the view itself.
            var view = this.BindingInflate(FragmentId, container, false);
            // Dialog already exists here, because DialogFragment creates it before OnCreateView.
            FragmentContext = Dialog.Context;
            // Height is screen height times BottomSheetHeight, e.g. 2000 px × 0.7 = 1400 px; width
            // fills the sheet.
            view.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, (int)(Activity.Resources.DisplayMetrics.HeightPixels * BottomSheetHeight));
            return view;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var dialog = base.OnCreateDialog(savedInstanceState);
            // AdjustResize shrinks the window when the keyboard opens, so inputs inside the sheet
            // stay visible.
            dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
            return dialog;
        }
        /// <summary>
        /// Click handler that subclasses attach to their next buttons. It only hides the keyboard,
        /// using this sheet's own window token.
        /// </summary>
        public void Btnnext_Click(object sender, EventArgs e)
        {
            InputMethodManager imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            if (imm != null)
                imm.HideSoftInputFromWindow(View.WindowToken, HideSoftInputFlags.None);
        }

        public void HideSoftKeyboard()
        {
            // Any exception from this first attempt, such as a missing activity or view, is
            // swallowed so that the focused-view path below still runs.
            try
            {
                InputMethodManager imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
                if (imm != null)
                    imm.HideSoftInputFromWindow(View.WindowToken, HideSoftInputFlags.None);
            }
            catch
            {
            }

            // The second attempt targets whatever view holds focus in the host activity and then
            // clears that focus. When no view is focused, the method stops here.
            if (ParentActivity.CurrentFocus == null)
                return;

            InputMethodManager imm2 = (InputMethodManager)ParentActivity.GetSystemService(Context.InputMethodService);
            if (imm2 != null)
                imm2.HideSoftInputFromWindow(ParentActivity.CurrentFocus.WindowToken, HideSoftInputFlags.None);

            ParentActivity.CurrentFocus.ClearFocus();
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
        }

        //MÉTODOS HERDADOS POR CLASSES FILHAS
        public virtual void OnInteractionRequested(object sender, MvxValueEventArgs<ToastInteraction> eventArgs)
        {
            
        }     
        
        /// <summary>
        /// Empty by default. A subclass overrides it and binds ConfirmationInteraction to receive
        /// confirmation requests.
        /// </summary>
        public virtual void OnConfirmationInteractionRequested(object sender, MvxValueEventArgs<ConfirmationInteraction> eventArgs)
        {

        }

    }
}
