/*
 * Presents a registration-details form as a bottom sheet dialog. Once the view exists it attaches
 * a phone number input mask, binds the view model's Interaction to the fragment, and maps each
 * toast interaction type to a localized toast message.
 */
using Android.App;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Laundry.Core.Models;
using Laundry.Core.ViewModels;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Laundry.Droid.Fragments
{
    /// <summary>
    /// Added to the back stack so Back dismisses it, and cancelable by the user.
    /// </summary>
    [MvxDialogFragmentPresentation(AddToBackStack = true, Cancelable = true)]

    public class RegisterInfosFragment : BaseBottomSheetFragment<RegisterInfosViewModel>
    {
        protected override int FragmentId => Resource.Layout.fragment_register_infos;
        protected override float BottomSheetHeight => .85f;

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var phoneNumber = view.FindViewById<EditText>(Resource.Id.registerinfos_phone);
            // The mask pattern has eleven '#' positions within its literal punctuation.
            phoneNumber.AddTextChangedListener(new Controls.Mask(phoneNumber, "(##) #####-####"));

            var bindingSet = this.CreateBindingSet<RegisterInfosFragment, RegisterInfosViewModel>();
            // OneWay pushes the view model's Interaction into the fragment; nothing flows back.
            bindingSet.Bind(this).For(v => v.Interaction).To(viewModel => viewModel.Interaction).OneWay();
            // Bindings take effect only after Apply.
            bindingSet.Apply();
        }

        public override void OnInteractionRequested(object sender, MvxValueEventArgs<ToastInteraction> eventArgs)
        {
            // Type is matched against enum member names as strings, so an unmatched type shows no
            // toast.
            switch (eventArgs.Value.Type)
            {
                case nameof(ToastInteraction.Types.PrivacyPolicyError):
                    // Only the privacy policy error uses the long duration.
                    Toast.MakeText(Application.Context, Resource.String.privacy_policy_error, ToastLength.Long).Show();
                    break;
                case nameof(ToastInteraction.Types.MissingDataError):
                    Toast.MakeText(Application.Context, Resource.String.checkbox_error, ToastLength.Short).Show();
                    break;
                case nameof(ToastInteraction.Types.EmailInvalidError):
                    Toast.MakeText(Application.Context, Resource.String.invalid_email, ToastLength.Short).Show();
                    break;
            }
        }
    }
}
