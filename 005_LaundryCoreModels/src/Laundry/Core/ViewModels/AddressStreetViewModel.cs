/*
 * Second step of address entry: Prepare receives the Address from navigation and fills the street
 * and number fields from it; Next checks both and writes them back into that same Address before
 * passing it on to the complement step. Next depends on Prepare having run, because it writes into
 * the object Prepare stored.
 */
using System.Globalization;
using System.Threading.Tasks;
using Laundry.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// Second address sheet: the street (prefilled from the postal-code lookup) and the number.
    /// </summary>
    public class AddressStreetViewModel : MvxViewModel<Address>
    {
        private readonly IMvxNavigationService _navigationService;

        private Address _address;
        private string _street;
        private string _number;

        public AddressStreetViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
            NextCommand = new MvxAsyncCommand(Next);
        }

        public MvxInteraction<ToastInteraction> Interaction { get; } = new MvxInteraction<ToastInteraction>();

        public string Street { get => _street; set => SetProperty(ref _street, value); }

        /// <summary>
        /// As typed; only digits make a number.
        /// </summary>
        public string Number { get => _number; set => SetProperty(ref _number, value); }

        public IMvxAsyncCommand NextCommand { get; }

        public override void Prepare(Address parameter)
        {
            _address = parameter;
            Street = parameter.Street;
            // An address without a number starts with an empty field instead of a number.
            Number = parameter.HasNumber ? parameter.Number.ToString() : null;
        }

        private async Task Next()
        {
            if (string.IsNullOrWhiteSpace(Street))
                Interaction.Raise(new ToastInteraction { Type = "AddressStreetError" });
            else if (!int.TryParse(Number, NumberStyles.None, CultureInfo.InvariantCulture, out var number))
                Interaction.Raise(new ToastInteraction { Type = "AddressNumberError" });
            else if (number == 0)
                Interaction.Raise(new ToastInteraction { Type = "AddressNumberZeroError" });
            else
            {
                // The Address received in Prepare is changed in place, so the same object reaches
                // the next step with street and number set.
                _address.Street = Street;
                _address.Number = number;
                Interaction.Raise(new ToastInteraction { Type = "Dismiss" });
                await _navigationService.Navigate<AddressComplementViewModel, Address>(_address);
            }
        }
    }
}
