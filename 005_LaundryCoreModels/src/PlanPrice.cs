/*
 * Describes one price tier of a plan, read from JSON, with a total price, a per-piece price, a
 * numeric range and a local selection flag. The price setters each raise an extra notification
 * after SetProperty. The formatted getters always render in Brazilian currency, whatever the
 * device culture.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;

namespace Laundry.Core.Models
{
    /// <summary>
    /// OptIn keeps Selected and both Formatted properties out of the JSON, because only the
    /// attributed fields are mapped.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PlanPrice : MvxModel
    {
        [JsonProperty("idPlan")]
        private string _idPlan;
        public string IdPlan
        {
            get { return _idPlan; }
            set { SetProperty(ref _idPlan, value); }
        }

        [JsonProperty("price")]
        private decimal _price;
        public decimal Price
        {
            get { return _price; }
            set { SetProperty(ref _price, value); RaisePropertyChanged(L.FormattedPrice); }
        }

        [JsonProperty("pricePerPiece")]
        private decimal _pricePerPiece;
        public decimal PricePerPiece
        {
            get { return _pricePerPiece; }
            set { SetProperty(ref _pricePerPiece, value); RaisePropertyChanged(L.FormattedPricePerPiece); }
        }

        [JsonProperty("rangeStart")]
        private int _rangeStart;
        public int RangeStart
        {
            get { return _rangeStart; }
            set { SetProperty(ref _rangeStart, value); }
        }

        [JsonProperty("rangeEnd")]
        private int _rangeEnd;
        public int RangeEnd
        {
            get { return _rangeEnd; }
            set { SetProperty(ref _rangeEnd, value); }
        }

        [JsonProperty("timestamp")]
        private DateTime _timestamp;
        public DateTime Timestamp
        {
            get { return _timestamp; }
            set { SetProperty(ref _timestamp, value); }
        }

        /// <summary>
        /// Selected has no JsonProperty, so it lives only in memory: it starts false after
        /// deserialization and is never sent.
        /// </summary>
        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set { SetProperty(ref _selected, value); }
        }

        public string FormattedPrice
        {
            // Builds a new pt-BR CultureInfo on each read, so 12.5m formats as R$ 12,50 regardless
            // of the current culture.
            get { return Price.ToString("C", new CultureInfo("pt-br")); }
        }

        public string FormattedPricePerPiece
        {
            get { return PricePerPiece.ToString("C", new CultureInfo("pt-br")); }
        }
    }
}
