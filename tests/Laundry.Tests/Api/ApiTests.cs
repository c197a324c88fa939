/*
 * Runs the models' web calls (register, add, list, update, delete, upload, charge) against
 * LaundryApi started in-process, and checks both what each call returns and the HttpStatus the
 * model records. ApiServer is an xUnit class fixture, so one server serves every test in ApiTests.
 * Each test instance builds a fresh IoC container with a messenger, points LAUNDRY_API_URL at that
 * server and saves a new random session token; Dispose undoes both. The random token keeps one
 * test's addresses, orders and cards out of another's lists. ServerDownSetsHttpStatus alone points
 * the URL at a loopback port with no listener.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Laundry.Core;
using Laundry.Core.Models;
using Laundry.Core.Models.Iugu;
using Microsoft.AspNetCore.Builder;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using Xamarin.Essentials;
using Xunit;

namespace Laundry.Tests.Api
{
    /// <summary>
    /// xUnit calls InitializeAsync once before the first test of the class that uses this fixture,
    /// and DisposeAsync after the last one.
    /// </summary>
    public sealed class ApiServer : IAsyncLifetime
    {
        public WebApplication App;

        public async Task InitializeAsync()
        {
            // Port 0 lets the system pick a free port, so the real address is known only after
            // StartAsync, which is why tests read it from App.Urls.
            App = LaundryApi.Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
            await App.StartAsync();
        }

        public async Task DisposeAsync() => await App.DisposeAsync();

        // The app's setting pointed at a loopback port nothing listens on: the server down.
        public static void PointAtClosedPort()
        {
            // Binding port 0 takes a free port just long enough to learn its number; after Stop
            // nothing listens there, so requests fail to connect.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Environment.SetEnvironmentVariable("LAUNDRY_API_URL", $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/");
            listener.Stop();
        }
    }

    // The models' web jobs against the API stand-in; each test is its own signed-in user.
    public class ApiTests : IClassFixture<ApiServer>, IDisposable
    {
        public ApiTests(ApiServer server)
        {
            MvxIoCProvider.Initialize().RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            // The first bound address plus a trailing slash, the same shape PointAtClosedPort
            // writes.
            Environment.SetEnvironmentVariable("LAUNDRY_API_URL", server.App.Urls.First() + "/");
            // Not awaited, because the in-memory SecureStorage completes synchronously, so the
            // token is set before the test body runs. A new GUID per test makes each test a
            // different signed-in user.
            SecureStorage.SetAsync(Constants.Session.TokenName, Guid.NewGuid().ToString());
        }

        public void Dispose()
        {
            // Clearing the variable after every test also undoes the closed port set by
            // ServerDownSetsHttpStatus, and removing the token leaves no session for the next
            // test.
            Environment.SetEnvironmentVariable("LAUNDRY_API_URL", null);
            SecureStorage.Remove(Constants.Session.TokenName);
        }

        [Fact]
        public async Task RegisterSignsUpAnEmailOnce()
        {
            // A fresh email on every run, so the first Register never meets an existing account.
            var email = Guid.NewGuid() + "@mail.com";
            var user = new User { FirstName = "Ana", Email = email };
            var again = new User { FirstName = "Bia", Email = email };

            Assert.True(await user.Register());
            Assert.False(await again.Register());
            // Same email with a different name: the second sign-up is refused with AlreadyExists,
            // and Register returns false.
            Assert.Equal((RequestReturn.Success, RequestReturn.AlreadyExists), (user.HttpStatus, again.HttpStatus));
            // A successful Register also fills IuguId, which here starts with cus and is later
            // used as a card's CustomerId.
            Assert.StartsWith("cus", user.IuguId);
        }

        [Fact]
        public async Task AddressesAreAddedReadUpdatedAndDeleted()
        {
            // Number 0 is refused: Add returns null and records Conflict instead of throwing.
            var refused = new Address { Street = "Rua Sete", Number = 0, PostalCode = "14010000" };
            Assert.Null(await refused.Add());
            Assert.Equal(RequestReturn.Conflict, refused.HttpStatus);
            var added = await new Address { Street = "Rua Sete", Number = 12, PostalCode = "14010000", Ibge = "3543402" }.Add();
            added.Number = 14;

            Assert.True(await added.Update());
            // A new Address that holds only the id proves that Update reached the server, not just
            // the local object.
            Assert.Equal(14, (await new Address { IdAddress = added.IdAddress }.Get()).Number);
            Assert.Equal(added.IdAddress, Assert.Single(await added.List()).IdAddress);
            Assert.True(await added.Delete());
            Assert.Empty(await added.List());
            // A second Delete of the same id returns false.
            Assert.False(await added.Delete());
        }

        [Fact]
        public async Task OrdersAreListedUntilTheDateWithTheirItemsAndCancelled()
        {
            // Two orders: one collected on day and one three days later.
            var day = new DateTime(2025, 3, 10, 9, 0, 0);
            foreach (var collect in new[] { day, day.AddDays(3) })
                Assert.True(await new Order { CollectDateTime = collect, CollectIdPeriod = 1, Items = new List<Item> { new Item { IdSubcategory = "11" } } }.Add());

            // Only the order collected by day is returned; the later one is left out.
            var order = Assert.Single(await new Order().ListOpenedByUser(day));
            // Collect period 1 comes back with its start hour as the text 08:00:00.
            Assert.Equal("08:00:00", order.CollectPeriod.StartHour);
            Assert.Equal("11", Assert.Single((await new Item { IdOrder = order.IdOrder }.List()).Items).IdSubcategory);
            Assert.True(await order.Cancel());
            // Once cancelled, the order no longer counts as opened.
            Assert.Empty(await new Order().ListOpenedByUser(day));
        }

        [Fact]
        public async Task DatesAndPeriodsFollowTheGivenDay()
        {
            // A Saturday, so the next collect day after it skips Sunday.
            var saturday = new DateTime(2025, 3, 8);

            var dates = await new OrderDateTime().ListCollectDates(false, "1", 10, 1, saturday, false);
            // The first two collect dates are the Saturday itself and then the Monday, two days
            // on.
            Assert.Equal(new[] { saturday, saturday.AddDays(2) }, dates.Take(2).Select(d => d.DateTime));
            // Delivery dates start on the Monday.
            Assert.Equal(saturday.AddDays(2), (await new OrderDateTime().ListDeliveryDates(false, "1", 10, 1, saturday))[0].DateTime);
            // Four periods when the fifth argument is null and the last is 0; with the Saturday
            // and 2 there instead, only periods 3 and 4 remain.
            Assert.Equal(4, (await new Period().List("1", 10, 1, saturday, null, 0)).Count);
            Assert.Equal(new[] { 3, 4 }, (await new Period().List("1", 10, 1, saturday, saturday, 2)).Select(p => p.IdPeriod));
        }

        [Fact]
        public async Task CategoriesAndLaundryUnitsAreListed()
        {
            Assert.Contains(await new Category().List(), c => c.Name == "Camisas" && c.Subcategories.Count == 2);
            // IBGE 3543402 is served by units 1 and 3, in that order.
            Assert.Equal(new[] { "1", "3" }, (await new LaundryUnit().List("3543402")).Select(u => u.IdLaundryUnit));
        }

        [Fact]
        public async Task PictureUploadAnswersItsUri()
        {
            // The picture goes up as base64 text, and the returned URI must serve the original
            // three bytes back.
            var uri = await new Picture { Stream = Convert.ToBase64String(new byte[] { 1, 2, 3 }) }.UploadPictureAsync();

            Assert.Equal(new byte[] { 1, 2, 3 }, await new HttpClient().GetByteArrayAsync(uri));
        }

        [Fact]
        public async Task CardsAreAddedListedAndDeleted()
        {
            var user = new User { FirstName = "Ana", Email = Guid.NewGuid() + "@mail.com" };
            Assert.True(await user.Register());
            // A customer id the payment side doesn't know makes Add return null.
            var unknown = new CreditCard { CustomerId = "cus-unknown", Data = new Data() };
            Assert.Null(await unknown.Add());
            var card = new CreditCard { CustomerId = user.IuguId, Data = new Data { HolderName = "ANA", DisplayNumber = "XXXX-XXXX-XXXX-1111" } };
            // Add returns the created card, and copying its Id lets List and Delete address it.
            card.Id = (await card.Add()).Id;

            Assert.Equal("XXXX-XXXX-XXXX-1111", Assert.Single(await card.List()).Data.DisplayNumber);
            Assert.True(await card.Delete());
            Assert.Empty(await card.List());
        }

        [Fact]
        public async Task ChargesAndPurchasesAreLeftUnpaid()
        {
            var response = await new IuguPayment { CustomerId = "cus1", Items = new IuguItems { Description = "Plano", Quantity = "1", PriceCents = "10000" } }.Add();
            var purchase = await new Purchase { IdCreditsPlan = "2", IuguCharge = new IuguPaymentList { CustomerId = "cus1" } }.Add();
            var package = await new Package { PackagePlan = new PackagePlan { IdPackagePlan = "1" } }.Add();

            // The charge is not successful, yet it still yields an invoice id.
            Assert.False(response.Success);
            Assert.NotNull(response.InvoiceId);
            // Plan 2 is priced 425 for 50 credits, and status 0 marks it unpaid.
            Assert.Equal((425M, 50M, 0), (purchase.Value, purchase.Credits, purchase.Status));
            // The package status is 0, and reading the package back gives plan 1's 30 pieces.
            Assert.Equal((0, 30), (package.Status, (await new Package().Get()).PackagePlan.TotalPieces));
        }

        [Fact]
        public async Task ServerDownSetsHttpStatus()
        {
            ApiServer.PointAtClosedPort();
            var (category, user, cep) = (new Category(), new User { Email = "x@y.z" }, new ViaCep { PostalCode = "14010000" });

            Assert.Null(await category.List());
            Assert.False(await user.Register());
            Assert.Null(await cep.GetAsync());
            // Each model maps the failure in its own way: the category list reports
            // ConnectionError, register reports ApiError and the postal code lookup reports
            // Conflict, while the calls return null or false.
            Assert.Equal((RequestReturn.ConnectionError, RequestReturn.ApiError, RequestReturn.Conflict), (category.HttpStatus, user.HttpStatus, cep.HttpStatus));
        }
    }
}
