/*
 * Checks the calculator, coupon and plans sheets opened from home. Calculator rows are driven with
 * "item list index button" commands, and the results are read from the screen dump or from views
 * found by id.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.Host;
using Android.Views;
using Laundry.Tests.Api;
using Xunit;

namespace Laundry.Tests.Screens
{
    public class CalculatorPlansCouponsTests : ScreenTest
    {
        public CalculatorPlansCouponsTests(ApiServer server) : base(server) { }


        /// <summary>
        /// Shared start for the calculator tests, which also asserts that the calculator sheet was
        /// shown.
        /// </summary>
        async Task Calculator()
        {
            await SignedUpAtHome();
            Assert.Contains("SHOW: CalculatorFragment", Run("tap btncalculator"));
        }

        // Camisas: 9.90 from 1 piece, 8.50 from 11; Calças 12.00.
        [Theory]
        [InlineData(10, "99")]
        [InlineData(11, "94")]
        public async Task PlusAndMinusPriceTheTotalByTier(int camisas, string total)
        {
            await Calculator();
            // Adds the shirts on row 0, then taps plus and minus once on row 1 so it ends at zero.
            // Prices are 10 × 9.90 = 99, and 11 × 8.50 = 93.50, which is shown as "94".
            Run(Enumerable.Repeat("item listcategories 0 btnplus", camisas).Concat(new[] { "item listcategories 1 btnplus", "item listcategories 1 btnminus" }).ToArray());
            Assert.Equal(camisas.ToString(), Text("txtcategoryqty"));
            Assert.Equal(total, Text("txttotal"));
        }

        [Fact]
        public async Task MinusIsGoneAtZeroAndShownAfterPlus()
        {
            // Reads each btnminus line of the screen dump and reports "gone" where the line ends
            // with "(gone)".
            string[] Minus() => Device.Screen().Split('\n').Where(l => l.Contains("#btnminus")).Select(l => l.EndsWith("(gone)") ? "gone" : "shown").ToArray();
            await Calculator();
            Assert.Equal(new[] { "gone", "gone", "gone" }, Minus());
            Run("item listcategories 1 btnplus");
            Assert.Equal(new[] { "gone", "shown", "gone" }, Minus());
        }

        [Fact]
        public async Task InfoShowsTheCategoryPieces()
        {
            await Calculator();
            // The info dialog lists the pieces of row 2, one per line.
            Assert.Equal(new[] { "DIALOG: Lista de peças | Lençol\nEdredom | Ok" }, Run("item listcategories 2 btninfo"));
        }

        [Fact]
        public async Task CloseDismissesTheCalculator()
        {
            await Calculator();
            Run("tap btnclose");
            Assert.DoesNotContain("CalculatorFragment", Device.Screen());
        }

        [Fact]
        public async Task UnknownCouponShowsTheError()
        {
            await SignedUpAtHome();
            // Skip(1) drops the first reported line, which comes from opening the sheet, leaving
            // only the error dialog. The coupon sheet stays open.
            Assert.Equal(new[] { "DIALOG: Erro | Cupom inválido. | Ok" }, Run("tap btncoupons", "type txtcoupon PROMO10", "tap btnnext").Skip(1));
            Assert.Contains("CouponsFragment", Device.Screen());
        }

        [Fact]
        public async Task PlansSheetOpensEmptyWithoutTheHiddenStrings()
        {
            await SignedUpAtHome();
            Assert.Equal(new[] { "SHOW: PurchasePlansFragment" }, Run("tap btnpurchaseplans"));
            // The plans list is shown with no rows.
            Assert.Equal(0, ((ViewGroup)Device.Find("listplans")).ChildCount);
        }
    }
}
