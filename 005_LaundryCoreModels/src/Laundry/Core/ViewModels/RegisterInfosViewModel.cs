/*
 * Registration screen: Register checks the fields in order and shows a toast for the first rule
 * that fails; otherwise it posts a new User. On success the user is stored as the session, this
 * screen is closed and the home screen opens. The privacy-policy and terms commands only open
 * those pages; acceptance is the bool the user sets.
 */
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Laundry.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// Registration sheet: the user's names, e-mail and phone, and the privacy-policy acceptance.
    /// </summary>
    public class RegisterInfosViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;

        private string _firstName;
        private string _lastName;
        private string _email;
        private string _phone;
        private bool _privacyPolicyAccepted;

        public RegisterInfosViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
            RegisterCommand = new MvxAsyncCommand(Register);
            PrivacyPolicyCommand = new MvxAsyncCommand(() => _navigationService.Navigate<PrivacyPolicyViewModel>());
            TermsCommand = new MvxAsyncCommand(() => _navigationService.Navigate<TermsViewModel>());
        }

        public MvxInteraction<ToastInteraction> Interaction { get; } = new MvxInteraction<ToastInteraction>();

        public string FirstName { get => _firstName; set => SetProperty(ref _firstName, value); }
        public string LastName { get => _lastName; set => SetProperty(ref _lastName, value); }
        public string Email { get => _email; set => SetProperty(ref _email, value); }
        public string Phone { get => _phone; set => SetProperty(ref _phone, value); }
        public bool PrivacyPolicyAccepted { get => _privacyPolicyAccepted; set => SetProperty(ref _privacyPolicyAccepted, value); }

        public IMvxAsyncCommand RegisterCommand { get; }
        public IMvxAsyncCommand PrivacyPolicyCommand { get; }
        public IMvxAsyncCommand TermsCommand { get; }

        /// <summary>
        /// The first failed rule is the one shown. A refused sign-up leaves the sheet open: the
        /// sheet has no message for it.
        /// </summary>
        private async Task Register()
        {
            // Text made only of whitespace counts as missing. Phone gets no format check beyond
            // this.
            if (string.IsNullOrWhiteSpace(FirstName) || string.IsNullOrWhiteSpace(LastName) || string.IsNullOrWhiteSpace(Email) || string.IsNullOrWhiteSpace(Phone))
                Interaction.Raise(new ToastInteraction { Type = ToastInteraction.Types.MissingDataError });
            else if (!Regex.IsMatch(Email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                Interaction.Raise(new ToastInteraction { Type = ToastInteraction.Types.EmailInvalidError });
            else if (!PrivacyPolicyAccepted)
                Interaction.Raise(new ToastInteraction { Type = ToastInteraction.Types.PrivacyPolicyError });
            else
            {
                // Values are sent exactly as typed, without trimming.
                var user = new User { FirstName = FirstName, LastName = LastName, Email = Email, PhoneNumber = Phone };
                if (await user.Register())
                {
                    // The session is stored before navigation, so the home screen can already read
                    // the new user.
                    user.SetSession();
                    await _navigationService.Close(this);
                    await _navigationService.Navigate<MainViewModel>();
                }
            }
        }
    }
}
