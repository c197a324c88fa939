using System.Threading.Tasks;
using Laundry.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// First address sheet: the postal code, looked up on the postal-code service.
    /// </summary>
    public class AddressPostalCodeViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;

        private string _postalCode;

        public AddressPostalCodeViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
            NextCommand = new MvxAsyncCommand(Next);
        }

        public MvxInteraction<ToastInteraction> Interaction { get; } = new MvxInteraction<ToastInteraction>();

        /// <summary>
        /// As the mask gives it ("#####-###"); the service is asked for its digits.
        /// </summary>
        public string PostalCode { get => _postalCode; set => SetProperty(ref _postalCode, value); }

        public IMvxAsyncCommand NextCommand { get; }

        /// <summary>
        /// A code the service does not know and a failed lookup give the same message. The sheet is
        /// dismissed before the next one opens: dismissing pops its back stack entry and every
        /// entry above it.
        /// </summary>
        private async Task Next()
        {
            var address = await new ViaCep { PostalCode = PostalCode?.Replace("-", "") }.GetAsync();
            if (address == null)
                Interaction.Raise(new ToastInteraction { Type = "AddressPostalCodeError" });
            else
            {
                Interaction.Raise(new ToastInteraction { Type = "Dismiss" });
                await _navigationService.Navigate<AddressStreetViewModel, Address>(address);
            }
        }
    }
}
