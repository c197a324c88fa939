/*
 * Represents one wallet movement, either money or credits, that may link to a purchase, an order,
 * an invoice or a Pix code, and fetches lists of these entries. Opt-in JSON keys sit on the
 * private fields, while the read-only Formatted properties turn the raw numbers and date into
 * display text. The money amount is formatted as Brazilian real currency, and credits are shown as
 * a whole number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Opt-in serialization means only the fields marked with JsonProperty are read or written as
    /// JSON.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class WalletHistory : MvxModel
    {
        #region Model

        [JsonProperty("idWalletHistory")]
        private string _idWalletHistory;
        [JsonProperty("value")]
        private decimal _value;
        [JsonProperty("credits")]
        private decimal _credits;
        [JsonProperty("idPurchase")]
        private string _idPurchase;
        [JsonProperty("idOrder")]
        private string _idOrder;
        [JsonProperty("invoiceId")]
        private string _invoiceId;
        [JsonProperty("idPaymentMethod")]
        private int _idPaymentMethod;
        [JsonProperty("date")]
        private DateTime _date;
        [JsonProperty("bonus")]
        private bool _bonus;
        [JsonProperty("delivery")]
        private bool _delivery;
        [JsonProperty("expired")]
        private bool _expired;
        [JsonProperty("status")]
        private int _status;
        [JsonProperty("pixCode")]
        private string _pixCode;
        /// <summary>
        /// These nested objects are filled straight from the JSON response, and HasOrderItems
        /// checks whether the order one is present.
        /// </summary>
        [JsonProperty("purchase")]
        private Purchase _purchase;
        [JsonProperty("order")]
        private Order _order;
        /// <summary>
        /// This field has no JsonProperty, so the serializer never touches it and its value only
        /// comes from code that sets Type.
        /// </summary>
        private int _type;

        public string IdWalletHistory
        {
            get => _idWalletHistory;
            set => SetProperty(ref _idWalletHistory, value);
        }

        public decimal Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        public decimal Credits
        {
            get => _credits;
            set => SetProperty(ref _credits, value);
        }

        public string IdPurchase
        {
            get => _idPurchase;
            set => SetProperty(ref _idPurchase, value);
        }

        public string IdOrder
        {
            get => _idOrder;
            set => SetProperty(ref _idOrder, value);
        }

        public string InvoiceId
        {
            get => _invoiceId;
            set => SetProperty(ref _invoiceId, value);
        }

        public int IdPaymentMethod
        {
            get => _idPaymentMethod;
            set => SetProperty(ref _idPaymentMethod, value);
        }

        public DateTime Date
        {
            get => _date;
            set => SetProperty(ref _date, value);
        }

        public bool Bonus
        {
            get => _bonus;
            set => SetProperty(ref _bonus, value);
        }

        public bool Delivery
        {
            get => _delivery;
            set => SetProperty(ref _delivery, value);
        }

        public bool Expired
        {
            get => _expired;
            set => SetProperty(ref _expired, value);
        }

        public int Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        public string PixCode
        {
            get => _pixCode;
            set => SetProperty(ref _pixCode, value);
        }

        public Purchase Purchase
        {
            get => _purchase;
            set => SetProperty(ref _purchase, value);
        }

        public Order Order
        {
            get => _order;
            set => SetProperty(ref _order, value);
        }

        public int Type
        {
            get => _type;
            set => SetProperty(ref _type, value);
        }

        /// <summary>
        /// This is true only when there is a nonzero credit amount, including a negative one, and
        /// an Order is attached.
        /// </summary>
        public bool HasOrderItems => Credits != decimal.Zero && Order != null;
        /// <summary>
        /// The '/' and ':' in this custom format are swapped for the current culture's date and
        /// time separators.
        /// </summary>
        public string FormattedDate => Date.ToString("dd/MM/yyyy HH:mm");
        /// <summary>
        /// The culture is fixed, so 1234.5 comes out as "R$ 1.234,50" no matter what the device's
        /// locale is.
        /// </summary>
        public string FormattedValue => Value.ToString("C", new CultureInfo("pt-BR"));
        /// <summary>
        /// F0 drops the decimal places, so 12.4 shows as "12".
        /// </summary>
        public string FormattedCredits => Credits.ToString("F0");
        /// <summary>
        /// Any nonzero credit amount takes priority, so 15 credits give "15" while 0 credits with a
        /// Value of 20 give "R$ 20,00".
        /// </summary>
        public string FormattedWalletHistory => Credits != decimal.Zero ? Credits.ToString("F0") : Value.ToString("C", new CultureInfo("pt-BR"));

        #endregion

        #region Actions

        /// <summary>
        /// The flag becomes the last path segment, so true requests "api/WalletHistory/1" and false
        /// requests "api/WalletHistory/0". The instance's own fields are not used.
        /// </summary>
        public async Task<List<WalletHistory>> List(bool pending = false)
        {
            return await ListAsync<List<WalletHistory>>($"api/WalletHistory/{(pending ? 1 : 0)}");
        }

        #endregion
    }
}
