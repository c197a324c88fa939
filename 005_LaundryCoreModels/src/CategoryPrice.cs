/*
 * Describes one price tier of a category: the credits plan it belongs to, its credits and price,
 * and the quantity range it covers. Only the six JsonProperty fields are serialized; LastRange and
 * Selected are set locally.
 */
using System.Globalization;
using Newtonsoft.Json;

namespace Laundry.Core.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class CategoryPrice : MvxModel
    {
        [JsonProperty("idCategory")]
        private string _IdCategory;

        [JsonProperty("idCreditsPlan")]
        private string _IdCreditsPlan;

        [JsonProperty("credits")]
        private decimal _Credits;

        [JsonProperty("price")]
        private decimal _Price;

        [JsonProperty("rangeStart")]
        private decimal _RangeStart;

        [JsonProperty("rangeEnd")]
        private decimal _RangeEnd;

        private bool _LastRange;

        private bool _Selected;

        #region Public Properties

        public string IdCategory { get => _IdCategory; set => SetProperty(ref _IdCategory, value); }

        public string IdCreditsPlan { get => _IdCreditsPlan; set => SetProperty(ref _IdCreditsPlan, value); }

        public decimal Credits { get => _Credits; set => SetProperty(ref _Credits, value); }

        public decimal Price { get => _Price; set => SetProperty(ref _Price, value); }

        public decimal RangeStart { get => _RangeStart; set => SetProperty(ref _RangeStart, value); }

        public decimal RangeEnd { get => _RangeEnd; set => SetProperty(ref _RangeEnd, value); }

        /// <summary>
        /// Rounds to whole units with es-CL grouping, so 4990 shows as "4.990"; FormattedRangeEnd
        /// uses the same format.
        /// </summary>
        public string FormattedPrice { get => Price.ToString("n0", new CultureInfo("es-cl")); }

        public string FormattedRangeEnd { get => RangeEnd.ToString("n0", new CultureInfo("es-cl")); }

        /// <summary>
        /// No group separator and no decimals, so 12 shows as "12".
        /// </summary>
        public string FormattedCredits { get => Credits.ToString("#0"); }

        public bool LastRange { get => _LastRange; set => SetProperty(ref _LastRange, value); }

        public bool Selected { get => _Selected; set => SetProperty(ref _Selected, value); }

        #endregion
    }
}
