/*
 * Walks the address flow through its three sheets: postal code, then street and number, then
 * complement. It checks toasts, how many dialogs stay open, and the address that gets saved. A
 * known postal code fills in the street on the next sheet. Saved results are read back through
 * Address.List and compared with the session address. The last test skips the earlier sheets by
 * navigating straight to the complement view model with a prepared Address.
 */
using System;
using System.Threading.Tasks;
using Android.Host;
using Android.Widget;
using Laundry.Core.Models;
using Laundry.Core.ViewModels;
using Laundry.Tests.Api;
using Xunit;

namespace Laundry.Tests.Screens
{
    // The address flow from Main's button: postal code -> street and number -> complement -> saved.
    public class AddressTests : ScreenTest
    {
        public AddressTests(ApiServer server) : base(server) { }


        [Fact]
        public async Task UnknownPostalCodeShowsToast()
        {
            await SignedUpAtHome();
            Assert.Contains("TOAST: CEP não encontrado.", Run("tap btnaddress", "type inputPostalCode 99999999", "tap btnnext"));
        }

        [Fact]
        public async Task KnownPostalCodeOpensStreetFilled()
        {
            await SignedUpAtHome();
            Assert.Contains("SHOW: AddressStreetFragment", Run("tap btnaddress", "type inputPostalCode 14010000", "tap btnnext"));
            Assert.Equal("Rua General Osório", Text("inputStreet"));
            // Exactly one dialog is open at this point.
            Assert.Single(Device.Dialogs);
        }

        /// <summary>
        /// Cases are checked in this order: a blank street with a valid number, a number containing
        /// a letter, then a zero number. Each one gets its own toast.
        /// </summary>
        [Theory]
        [InlineData(true, "12", "Informe a rua.")]
        [InlineData(false, "1a", "Informe o número do endereço.")]
        [InlineData(false, "0", "O número do endereço não pode ser zero.")]
        public async Task StreetOrNumberWrongShowsToast(bool clearStreet, string number, string toast)
        {
            await SignedUpAtHome();
            Run("tap btnaddress", "type inputPostalCode 14010000", "tap btnnext");
            if (clearStreet)
                Device.Looper.Run(() => ((EditText)Device.Find("inputStreet")).Text = "");
            Assert.Contains("TOAST: " + toast, Run("type inputNumber " + number, "tap btnnext"));
            // The refused number stays in its field so it can be corrected.
            Assert.Equal(number, Text("inputNumber"));
        }

        [Fact]
        public async Task CompleteAddressIsSaved()
        {
            await SignedUpAtHome();
            var shown = Run("tap btnaddress", "type inputPostalCode 14010000", "tap btnnext", "type inputNumber 120", "tap btnnext", "type inputComplement Apto 3", "tap btnnext");

            Assert.Contains("TOAST: Endereço adicionado!", shown);
            // A successful save closes every dialog.
            Assert.Empty(Device.Dialogs);
            var saved = Assert.Single(await new Address().List());
            // The postal code is saved with a hyphen, and street, number and complement are joined
            // as "street, number - complement". The Ibge code comes from the postal-code lookup.
            Assert.Equal(("14010-000", "Rua General Osório, 120 - Apto 3", "3543402"), (saved.PostalCode, saved.StreetNumberComplement, saved.Ibge));
            Assert.Equal(saved.IdAddress, Address.GetSession().IdAddress);
        }

        // Incomplete data can't pass the street sheet, so the complement sheet is opened with it directly.
        [Theory]
        [InlineData(0, false, "Confira os dados do endereço.")]
        [InlineData(120, true, "Sem conexão. Tente de novo.")]
        public async Task RefusedOrUnreachableSaveShowsToast(int number, bool serverDown, string toast)
        {
            await SignedUpAtHome();
            // Number 0 takes the check-data path. 120 is valid, so that case can only fail on the
            // connection.
            Open(n => n.Navigate<AddressComplementViewModel, Address>(new Address { PostalCode = "14010-000", Street = "Rua A", Number = number }));
            if (serverDown)
                ApiServer.PointAtClosedPort();

            Assert.Contains("TOAST: " + toast, Run("tap btnnext"));
            // In both cases the complement sheet stays open.
            Assert.Single(Device.Dialogs);
        }
    }
}
