/*
 * Checks the add-card form, then builds a card for the session user's customer and posts it
 * through CreditCard.Add. Every outcome reaches the view only through Interaction, as a toast type
 * name: a data error, an add error or success. On success the id returned by the server is copied
 * onto the card before the card is stored with SetSession.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Laundry.Core.Models;
using Laundry.Core.Models.Iugu;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// Add-card sheet: number, holder, expiry (MM/YY) and security code; the card goes to the stored
    /// user's billing customer. Only the masked number, brand, holder and expiry are sent.
    /// </summary>
    public class AddCreditCardViewModel : MvxViewModel
    {
        private string _cardNumber;
        private string _holderName;
        private string _expires;
        private string _securityCode;

        public AddCreditCardViewModel()
        {
            AddCommand = new MvxAsyncCommand(Add);
        }

        public MvxInteraction<ToastInteraction> Interaction { get; } = new MvxInteraction<ToastInteraction>();

        public string CardNumber { get => _cardNumber; set => SetProperty(ref _cardNumber, value); }
        public string HolderName { get => _holderName; set => SetProperty(ref _holderName, value); }
        public string Expires { get => _expires; set => SetProperty(ref _expires, value); }
        public string SecurityCode { get => _securityCode; set => SetProperty(ref _securityCode, value); }

        public IMvxAsyncCommand AddCommand { get; }

        /// <summary>
        /// The expiry follows the sheet's colouring: a card is valid through its own month.
        /// </summary>
        private async Task Add()
        {
            // Only spaces are removed, so "4111 1111 1111 1111" becomes 16 digits, while dashes or
            // other separators stay in and fail the 16-digit check below.
            var number = (CardNumber ?? string.Empty).Replace(" ", string.Empty);
            // Expires must be exactly two digits, a slash and two digits; "7/27" or "07/2027" do
            // not match, which leaves month and year at 0.
            var expiry = Regex.Match(Expires ?? string.Empty, @"^(\d{2})/(\d{2})$");
            var month = expiry.Success ? int.Parse(expiry.Groups[1].Value) : 0;
            // A two-digit year is read as 20YY: "07/27" gives month 7 and year 2000 + 27 = 2027.
            var year = expiry.Success ? 2000 + int.Parse(expiry.Groups[2].Value) : 0;
            // The month range test comes before new DateTime, so the short-circuit keeps month 0
            // or 13 (which would make DateTime throw) from reaching it. For "07/27" the limit is 1
            // August 2027, and the card is refused once local time reaches it. The security code
            // must be 3 or 4 digits.
            if (!Regex.IsMatch(number, @"^\d{16}$") || month < 1 || month > 12 || new DateTime(year, month, 1).AddMonths(1) <= DateTime.Now
                || string.IsNullOrWhiteSpace(HolderName) || !Regex.IsMatch(SecurityCode ?? string.Empty, @"^\d{3,4}$"))
            {
                Interaction.Raise(new ToastInteraction { Type = "CreditCardDataError" });
                return;
            }
            // With no stored user the card is still sent, with a null CustomerId.
            var user = await User.GetSessionAsync();
            // Only the last four digits are kept for display, e.g. "XXXX XXXX XXXX 1111". A
            // leading 4 gives visa, a leading 51 to 55 gives mastercard, and anything else gives
            // other.
            var card = new CreditCard
            {
                CustomerId = user?.IuguId,
                Data = new Data
                {
                    HolderName = HolderName.Trim(),
                    DisplayNumber = "XXXX XXXX XXXX " + number.Substring(12),
                    Brand = number[0] == '4' ? "visa" : Regex.IsMatch(number, "^5[1-5]") ? "mastercard" : "other",
                    Month = month,
                    Year = year
                }
            };
            var response = await card.Add();
            // A null response stops here: the card is neither given an id nor stored.
            if (response == null)
            {
                Interaction.Raise(new ToastInteraction { Type = "AddCreditCardError" });
                return;
            }
            // The id comes from the server's response, so the stored card matches the server's
            // record.
            card.Id = response.Id;
            card.SetSession();
            Interaction.Raise(new ToastInteraction { Type = "AddCreditCardSuccess" });
        }
    }
}
