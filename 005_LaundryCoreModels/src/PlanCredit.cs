/*
 * Holds a credit record that Newtonsoft maps to and from JSON, with quantity and used counts
 * beside a status, bonus data and an optional expiry. Every setter goes through SetProperty, and
 * the expiry setter raises one extra notification after storing its value. FormattedExpiresAt is
 * computed on read and is never stored.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Laundry.Core.Models
{
    /// <summary>
    /// With OptIn, only members marked JsonProperty are read and written, and here those are the
    /// private backing fields. The public properties and FormattedExpiresAt stay out of the JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PlanCredit : MvxModel
    {
        [JsonProperty("idPlanCredit")]
        private string _idPlanCredit;
        public string IdPlanCredit
        {
            get { return _idPlanCredit; }
            set { SetProperty(ref _idPlanCredit, value); }
        }

        [JsonProperty("invoiceId")]
        private string _invoiceId;
        public string InvoiceId
        {
            get { return _invoiceId; }
            set { SetProperty(ref _invoiceId, value); }
        }

        [JsonProperty("quantity")]
        private int _quantity;
        public int Quantity
        {
            get { return _quantity; }
            set { SetProperty(ref _quantity, value); }
        }

        [JsonProperty("used")]
        private int _used;
        public int Used
        {
            get { return _used; }
            set { SetProperty(ref _used, value); }
        }

        [JsonProperty("bonus")]
        private bool _bonus;
        public bool Bonus
        {
            get { return _bonus; }
            set { SetProperty(ref _bonus, value); }
        }

        /// <summary>
        /// Filled from the JSON key statusDescription rather than a bonus-named key, so renaming
        /// either side breaks the mapping.
        /// </summary>
        [JsonProperty("statusDescription")]
        private string _bonusDescription;
        public string BonusDescription
        {
            get { return _bonusDescription; }
            set { SetProperty(ref _bonusDescription, value); }
        }

        [JsonProperty("status")]
        private int _status;
        public int Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value); }
        }

        [JsonProperty("expiresAt")]
        private DateTime? _expiresAt;
        public DateTime? ExpiresAt
        {
            get { return _expiresAt; }
            set { SetProperty(ref _expiresAt, value); RaisePropertyChanged(L.FormattedExpiresAt); }
        }

        [JsonProperty("timestamp")]
        private DateTime _timestamp;
        public DateTime Timestamp
        {
            get { return _timestamp; }
            set { SetProperty(ref _timestamp, value); }
        }

        public string FormattedExpiresAt
        {
            // Returns null when ExpiresAt is null. Otherwise the "u" pattern gives yyyy-MM-dd
            // HH:mm:ssZ, and it appends Z without converting the value to UTC first.
            get { return ExpiresAt?.ToString("u"); }
        }
    }
}
