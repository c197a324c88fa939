/*
 * Drives the add-card sheet on the test device and checks both the screen and what the card API
 * then holds. Each test signs up, goes home, opens the sheet with the add button, and types into
 * fields by id through Run. Add builds those commands and always ends with a tap on next,
 * returning the lines Run reports, such as toasts. Storage is checked by listing the cards for the
 * user's Iugu customer id, so refused input must leave that list empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Host;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Laundry.Core.Models.Iugu;
using Laundry.Droid;
using Laundry.Tests.Api;
using Xunit;

namespace Laundry.Tests.Screens
{
    // The add-card sheet opened from home's button.
    public class AddCreditCardTests : ScreenTest
    {
        public AddCreditCardTests(ApiServer server) : base(server) { }

        /// <summary>
        /// Expiry as month then two-digit year, counted from the current month, so the cases stay
        /// valid over time: 0 is this month and -1 is already past.
        /// </summary>
        static string Mmyy(int months) => DateTime.Now.AddMonths(months).ToString("MMyy");

        /// <summary>
        /// Empty values are dropped, so that field is never typed and stays blank. For example,
        /// holder "" gives three type commands followed by "tap btnnext".
        /// </summary>
        static List<string> Add(string number, string holder, string expires, string code) =>
            Run(new[] { ("txtcardnumber", number), ("txtholdername", holder), ("txtexpires", expires), ("txtsecuritycode", code) }
                .Where(f => f.Item2 != "").Select(f => $"type {f.Item1} {f.Item2}").Append("tap btnnext").ToArray());

        [Fact]
        public async Task NumberIsGroupedByFourAndExpiryColouredWhileTyping()
        {
            await SignedUpAtHome();
            Run("tap btnaddcreditcard", "type txtcardnumber 4111111111111111");
            var expires = (EditText)Device.Find("txtexpires");

            Assert.Equal("4111 1111 1111 1111", ((EditText)Device.Find("txtcardnumber")).Text);
            // The expiry field is coloured as it is typed: black for the current month, red for a
            // past month or month 13, and light gray while only three digits are in.
            foreach (var (typed, color) in new[] { (Mmyy(0), Resource.Color.black), (Mmyy(-1), Resource.Color.red), ("1340", Resource.Color.red), ("123", Resource.Color.light_gray) })
            {
                // Empties the field on the looper, the UI thread that owns the views, so each case
                // types into a blank field.
                Device.Looper.Run(() => expires.Text = "");
                Run("type txtexpires " + typed);
                // The expected text puts a slash after the month, for example "123".Insert(2, "/")
                // is "12/3". The colour is resolved against the foreground activity.
                Assert.Equal((typed.Insert(2, "/"), ContextCompat.GetColor(Device.Foreground, color)), (expires.Text, expires.CurrentTextColor));
            }
        }

        /// <summary>
        /// Each row breaks exactly one rule of an otherwise valid card: a 15-digit number, a past
        /// expiry, month 13, a blank holder, or a two-digit code.
        /// </summary>
        public static TheoryData<string, string, string, string> BadData => new TheoryData<string, string, string, string>
        {
            { "411111111111111", "ANA", Mmyy(0), "123" },
            { "4111111111111111", "ANA", Mmyy(-1), "123" },
            { "4111111111111111", "ANA", "1340", "123" },
            { "4111111111111111", "", Mmyy(0), "123" },
            { "4111111111111111", "ANA", Mmyy(0), "12" },
        };

        [Theory]
        [MemberData(nameof(BadData))]
        public async Task BadDataIsRefusedBeforeTheServer(string number, string holder, string expires, string code)
        {
            var user = await SignedUpAtHome();
            Run("tap btnaddcreditcard");

            Assert.Contains("TOAST: Confira os dados do cartão.", Add(number, holder, expires, code));
            // Nothing reached the server, because the customer still has no cards.
            Assert.Empty(await new CreditCard { CustomerId = user.IuguId }.List());
        }

        [Fact]
        public async Task CardExpiringThisMonthIsStoredAndTheSheetClosesRestoringTheSoftInputMode()
        {
            var user = await SignedUpAtHome();
            var window = Device.Foreground.Window;
            // Sets AdjustPan first, so the test can see the sheet switch to AdjustResize and then
            // put the earlier mode back when it closes.
            window.SetSoftInputMode(SoftInput.AdjustPan);
            Run("tap btnaddcreditcard");
            Assert.Equal(SoftInput.AdjustResize, window.Attributes.SoftInputMode);

            Assert.Contains("TOAST: Cartão adicionado!", Add("4111111111111111", "ANA LIMA", Mmyy(0), "123"));
            var card = Assert.Single(await new CreditCard { CustomerId = user.IuguId }.List());
            // The stored card keeps the holder, masks every group of the number except the last
            // four digits, and becomes the session card.
            Assert.Equal(("ANA LIMA", "XXXX XXXX XXXX 1111", card.Id), (card.Data.HolderName, card.Data.DisplayNumber, (await CreditCard.GetSessionAsync()).Id));
            Assert.DoesNotContain("txtcardnumber", Device.Screen());
            Assert.Equal(SoftInput.AdjustPan, window.Attributes.SoftInputMode);
        }

        [Fact]
        public async Task CardOfACustomerTheServerDoesNotKnowGivesTheErrorToast()
        {
            var user = await SignedUpAtHome();
            // Swaps in a customer id the server does not know and stores it in the session, which
            // the sheet reads.
            user.IuguId = "cus-unknown";
            user.SetSession();
            Run("tap btnaddcreditcard");

            Assert.Contains("TOAST: Não foi possível adicionar o cartão.", Add("4111111111111111", "ANA LIMA", Mmyy(0), "123"));
            // Looks up the next button again after the error, relying on the sheet still being
            // open.
            Device.Find("btnnext");
        }
    }
}
