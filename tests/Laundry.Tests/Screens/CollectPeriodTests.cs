/*
 * Covers scheduling a collection from home and the delivery info sheet. The expected dates and
 * periods are fetched with the same API calls the screen uses, so the rows can be compared one to
 * one. Items reads a list's child views in order, Text finds a view inside a row by resource name,
 * and Bold marks the chosen row. Orders lists the user's open orders up to a year ahead, which is
 * how the tests see what confirm created. Each test signs up first, so it starts with no orders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Host;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using Com.Airbnb.Lottie;
using Laundry.Core;
using Laundry.Core.Models;
using Laundry.Core.Models.Iugu;
using Laundry.Tests.Api;
using MvvmCross.DroidX;
using Xunit;

namespace Laundry.Tests.Screens
{
    // Scheduling a collection from home (dates, periods, refresh, the previous-order question, the order
    // created) and the delivery info sheet.
    public class CollectPeriodTests : ScreenTest
    {
        public CollectPeriodTests(ApiServer server) : base(server) { }

        static List<View> Items(string list)
        {
            var group = (ViewGroup)Device.Find(list);
            return Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt).ToList();
        }

        /// <summary>
        /// Resolves the id name at runtime with GetIdentifier, because the row views are looked up
        /// by their resource name.
        /// </summary>
        static TextView Text(View item, string id) => (TextView)item.FindViewById(Device.Resources.GetIdentifier(id, "id", null));

        // One letter per item: B where the item's text is bold (the chosen one).
        static string Bold(string list, string id) => string.Concat(Items(list).Select(i => Text(i, id).TypefaceStyle == TypefaceStyle.Bold ? 'B' : '-'));

        static Task<List<Order>> Orders() => new Order().ListOpenedByUser(DateTime.Today.AddYears(1));

        /// <summary>
        /// Confirming without picking anything, or after picking only a date, ends with the same
        /// toast asking for the date, and no order is created.
        /// </summary>
        [Theory]
        [InlineData("wait")]
        [InlineData("item listorder 0")]
        public async Task ConfirmingWithoutADateAndAPeriodAsksForThem(string choice)
        {
            await SignedUpAtHome();

            Assert.Equal("TOAST: Escolha a data da coleta.", Run("tap btncollectperiod", choice, "tap btnconfirm").Last());
            Assert.Empty(await Orders());
        }

        [Fact]
        public async Task ChoosingADateLoadsItsPeriodsAndShowsTheChoices()
        {
            await SignedUpAtHome();
            // Periods are fetched for dates[1] because that is the date the test picks.
            var dates = await new OrderDateTime().ListCollectDates(false, null, 0, 0, DateTime.Today, true);
            var periods = await new Period().List(null, 0, 0, dates[1].DateTime, null, 0);

            Run("tap btncollectperiod");
            Assert.Equal(dates.Select(d => d.FormattedDay), Items("listorder").Select(i => Text(i, "txtdate").Text));
            // No periods are listed until a date is chosen.
            Assert.Empty(Items("listperiod"));
            Run("item listorder 1", "item listperiod 2");

            Assert.Equal(periods.Select(p => p.FormattedStartHour + p.FormattedEndHour), Items("listperiod").Select(i => Text(i, "txtstarthour").Text + Text(i, "txtendhour").Text));
            // Only the second date is bold. With 5 dates, for example, the expected string is
            // "-B---".
            Assert.Equal("-B" + new string('-', dates.Count - 2), Bold("listorder", "txtdate"));
            Assert.Equal("--B-", Bold("listperiod", "txtendhour"));
            // The chosen date card has its own background colour, and the cards around it keep -1.
            Assert.Equal(new[] { -1, unchecked((int)0xFF00AEEF), -1 }, Items("listorder").Take(3).Select(i => ((CardView)i).CardBackgroundColor.DefaultColor));
            // Period rows 1 and 2 have backgrounds 0 and -1, and row 2 is the chosen one.
            Assert.Equal(new[] { 0, -1 }, Items("listperiod").Skip(1).Take(2).Select(i => ((ColorDrawable)i.Background).Color.ToArgb()));
        }

        [Fact]
        public async Task RefreshReloadsTheDatesKeepingTheChosenOneAndItsPeriods()
        {
            await SignedUpAtHome();
            Run("tap btncollectperiod", "item listorder 1", "item listperiod 2");
            var swipe = (MvxSwipeRefreshLayout)Device.Find("swipeRefreshLayout");
            var (dates, periods) = (Items("listorder"), Items("listperiod"));

            // Runs the refresh command on the looper, then waits for the reload to finish before
            // checking.
            Device.Looper.Run(() => swipe.RefreshCommand.Execute(null));
            Device.Wait();

            Assert.False(swipe.Refreshing);
            // No row view survives the refresh, so both lists were rebuilt.
            Assert.Empty(Items("listorder").Intersect(dates).Concat(Items("listperiod").Intersect(periods)));
            // The second date is still bold after the reload, but no period is marked as chosen.
            Assert.Equal("-B", Bold("listorder", "txtdate")[..2]);
            Assert.Equal("----", Bold("listperiod", "txtstarthour"));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("Sim, quero desconto")]
        [InlineData("Não")]
        public async Task ConfirmCreatesTheOrderAtTheStoredAddressAskingWhenOneIsOpenInThePeriod(string answer)
        {
            await SignedUpAtHome();
            var address = await new Address { Street = "Rua General Osório", Number = 100, PostalCode = "14010-000" }.Add();
            var dates = (await new OrderDateTime().ListCollectDates(false, null, 0, 0, DateTime.Today, true)).Select(d => (DateTime?)d.DateTime).ToList();
            var expected = new List<(DateTime?, int)>();
            // When an answer is given, an open order is seeded on the first date in period 2, so
            // confirm has to ask about it.
            if (answer != null)
            {
                Assert.True(await new Order { CollectDateTime = dates[0], CollectIdPeriod = 2, CollectIdAddress = address.IdAddress }.Add());
                expected.Add((dates[0], 2));
            }

            // Picks the second date and the first period, whose id is 1.
            var shown = Run("tap btncollectperiod", "item listorder 1", "item listperiod 0", "tap btnconfirm");
            if (answer != null)
            {
                Assert.StartsWith("DIALOG: Espera aí | ", shown.Last());
                // The question names the date of the open order and the hours of its period.
                Assert.Contains($"{new Order { CollectDateTime = dates[0] }.OrderSummaryFormattedCollectDate}, das 12:00 às 15:00", shown.Last());
                shown = Run("dialog " + answer);
            }
            // Tracing the answers: with no question, only the new order (dates[1], 1) exists.
            // "Não" adds (dates[1], 1) next to the seeded order. The discount answer gives a
            // second order at (dates[0], 2).
            expected.Add(answer == "Não" || answer == null ? (dates[1], 1) : (dates[0], 2));

            Assert.Equal("SHOW: OrderCreatedFragment", shown.Last());
            Assert.True(((LottieAnimationView)Device.Find("animation_view")).IsAnimating);
            var orders = await Orders();
            Assert.Equal(expected, orders.Select(o => (o.CollectDateTime, o.CollectIdPeriod)));
            // Every order, the seeded one included, uses the stored address.
            Assert.All(orders, o => Assert.Equal(address.IdAddress, o.CollectIdAddress));
        }

        [Fact]
        public async Task DeliveryInfoShowsTheServersQuantityUsedAndRemaining()
        {
            var user = await SignedUpAtHome();
            // Posts to the billing paid endpoint for the user's customer id before buying plan
            // "2".
            await new HttpClient().PostAsync(AppStrings.Url.BaseApi + "api/billing/paid/" + user.IuguId, null);
            await new Purchase { IdCreditsPlan = "2", IuguCharge = new IuguPaymentList { CustomerId = user.IuguId } }.Add();
            // One order is placed so that one delivery counts as used.
            Assert.True(await new Order { CollectDateTime = DateTime.Today.AddDays(1) }.Add());

            Run("tap btndeliveryinfo");

            var item = Assert.Single(Items("listdeliveries"));
            // Remaining is quantity minus used: 3 - 1 = 2.
            Assert.Equal(("3", "1", "2"), (Text(item, "txtquantity").Text, Text(item, "txtused").Text, Text(item, "txtremaining").Text));
            var progress = (ProgressBar)item.FindViewById(Device.Resources.GetIdentifier("progressdelivery", "id", null));
            // The progress bar shows used out of quantity.
            Assert.Equal((1, 3), (progress.Progress, progress.Max));
        }
    }
}
