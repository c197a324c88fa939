/*
 * Covers the start screen, the registration sheet, and home. Registration fills the form with one
 * field missing and a bad email, then fixes one rule per tap so that each toast appears in turn
 * before the user is stored and home is shown. The link test opens each page from the sheet and
 * comes back. The last test seeds an order on the server and follows it from home into its details
 * and items.
 */
using System;
using System.Threading.Tasks;
using Android.Host;
using Laundry.Core.Models;
using Laundry.Tests.Api;
using Xunit;

namespace Laundry.Tests.Screens
{
    public class StartRegisterHomeTests : ScreenTest
    {
        public StartRegisterHomeTests(ApiServer server) : base(server) { }

        [Fact]
        public async Task RegisterRefusesEachRuleInTurnThenStoresTheUserAndShowsHome()
        {
            // A fresh random domain means each run registers an unused email.
            var domain = "@" + Guid.NewGuid() + ".com";
            // The last name is left out and the email has no domain yet.
            Run("tap button_continue", "type registerinfos_firstname Ana", "type registerinfos_email ana", "type registerinfos_phone 16991234567");

            // Rules are refused in order: missing fields, then email, then privacy consent.
            Assert.Equal(new[] { "TOAST: Preencha todos os campos." }, Run("tap btnregister"));
            Assert.Equal(new[] { "TOAST: E-mail inválido." }, Run("type registerinfos_lastname Lima", "tap btnregister"));
            // The second type adds to the first, so the email becomes "ana" followed by the
            // domain.
            Assert.Equal(new[] { "TOAST: Aceite a política de privacidade para continuar." }, Run("type registerinfos_email " + domain, "tap btnregister"));
            Assert.Equal(new[] { "SHOW: MainActivity" }, Run("check registerinfos_privacy", "tap btnregister"));
            // The registration sheet has closed.
            Assert.DoesNotContain("SHEET", Device.Screen());
            var stored = await User.GetSessionAsync();
            // The phone is stored formatted: 16991234567 becomes "(16) 99123-4567".
            Assert.Equal(("ana" + domain, "(16) 99123-4567"), (stored.Email, stored.PhoneNumber));
            // The last name reached the server, not just the session.
            Assert.Equal("Lima", (await new User().Get()).LastName);
        }

        [Theory]
        [InlineData("registerinfos_privacy_link", "https://service.example/contrato/politica-de-privacidade", "PrivacyPolicyView")]
        [InlineData("registerinfos_terms_link", "https://service.example/termos/", "TermsView")]
        public void LinkOnTheSheetLoadsThePageHidesTheOverlayAndBackReturns(string link, string url, string view)
        {
            Run("tap button_continue");

            Assert.Equal(new[] { "WEB: " + url, "SHOW: " + view }, Run("tap " + link));
            // The loading overlay is hidden once the page is shown.
            Assert.Contains("ConstraintLayout #layoutLoading (gone)", Device.Screen());
            Run("back");
            // Back returns to the registration sheet.
            Assert.Contains("SHEET RegisterInfosFragment", Device.Screen());
        }

        [Fact]
        public async Task OrderSeededOnTheServerShowsOnHomeOpensInDetailsAndListsItsItems()
        {
            var collect = DateTime.Today.AddDays(1);
            // Seeds a collection tomorrow in period 3 and a delivery two days later in period 1,
            // with one item.
            Assert.True(await new Order { CollectDateTime = collect, CollectIdPeriod = 3, DeliveryDateTime = collect.AddDays(2), DeliveryIdPeriod = 1, CollectAddress = new Address { Street = "Rua A", Number = 10 },
                Items = { new Item { Price = 12.5m, Subcategory = new Subcategory { Name = "Camisa" } } } }.Add());
            await SignedUpAtHome();
            // DateTime.MaxValue as the bound takes every open order.
            var order = Assert.Single(await new Order().ListOpenedByUser(DateTime.MaxValue));

            Assert.Contains($"#txtorderdate \"{order.BasketDate}\"", Device.Screen());
            Run("item listorders 0");
            var details = Device.Screen();
            // Period 3 shows as 15:00 to 18:00 and period 1 as 08:00 to 12:00. The address is
            // joined as "street, number".
            foreach (var line in new[] { $"#txtcollectdate \"{order.OrderSummaryFormattedCollectDate}\"", "#txtcollecttime \"15:00\"", "#txtcollectendtime \"18:00\"",
                $"#txtdeliverydate \"{order.OrderSummaryFormattedDeliveryDate}\"", "#txtdeliverytime \"08:00\"", "#txtdeliveryendtime \"12:00\"", "#txtaddress \"Rua A, 10\"", "#txtstatus \"1\"" })
                Assert.Contains(line, details);
            Run("tap btnitems");
            var items = Device.Screen();
            Assert.Contains("#txtitemname \"Camisa\"", items);
            // The price 12.5m is shown as "12.5".
            Assert.Contains("#txtitemprice \"12.5\"", items);
        }
    }
}
