/*
 * Carries one purchase both as the body sent to the server and as a copy kept in device secure
 * storage, in each case as Newtonsoft JSON of the attributed fields. SetSession writes under
 * Constants.SecureStorage.Purchase, GetSession and GetSessionAsync read that same key, and
 * ClearSession deletes it. Add and Cancel serialize the current instance and hand it to the
 * inherited AddAsync and UpdateAsync. Nested payment, wallet, plan, coupon and delivery objects
 * travel inside the same JSON.
 */
using Laundry.Core.Models.Iugu;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Essentials;
using static Laundry.Core.Models.Enumerations;

namespace Laundry.Core.Models
{
    /// <summary>
    /// OptIn keeps Address and every Formatted property out of the JSON, so neither the server body
    /// nor the stored session includes them.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Purchase : MvxModel
    {
        [JsonProperty("idPurchase")]
        private string _idPurchase;
        public string IdPurchase
        {
            get { return _idPurchase; }
            set { SetProperty(ref _idPurchase, value); }
        }

        [JsonProperty("idLaundryUnit")]
        private string _idLaundryUnit;
        public string IdLaundryUnit
        {
            get { return _idLaundryUnit; }
            set { SetProperty(ref _idLaundryUnit, value); }
        }

        [JsonProperty("idCreditsPlan")]
        private string _idCreditsPlan;
        public string IdCreditsPlan
        {
            get { return _idCreditsPlan; }
            set { SetProperty(ref _idCreditsPlan, value); }
        }

        [JsonProperty("idPaymentMethod")]
        private int _idPaymentMethod;
        public int IdPaymentMethod
        {
            get { return _idPaymentMethod; }
            set { SetProperty(ref _idPaymentMethod, value); }
        }

        [JsonProperty("idAddress")]
        private string _idAddress;
        public string IdAddress
        {
            get { return _idAddress; }
            set { SetProperty(ref _idAddress, value); }
        }

        [JsonProperty("idCoupon")]
        private string _idCoupon;
        public string IdCoupon
        {
            get { return _idCoupon; }
            set { SetProperty(ref _idCoupon, value); }
        }

        [JsonProperty("idMotive")]
        private int _idMotive;
        public int IdMotive
        {
            get { return _idMotive; }
            set { SetProperty(ref _idMotive, value); }
        }

        [JsonProperty("value")]
        private decimal _value;
        public decimal Value
        {
            get { return _value; }
            // The extra notification uses nameof(FormattedValue), so it stays tied to that
            // property if the property is renamed.
            set { SetProperty(ref _value, value); RaisePropertyChanged(nameof(FormattedValue)); }
        }

        [JsonProperty("credits")]
        private decimal _credits;
        public decimal Credits
        {
            get { return _credits; }
            set { SetProperty(ref _credits, value); }
        }

        /// <summary>
        /// Starts true, and Newtonsoft assigns only the fields whose key is present. A new
        /// instance, or one read from JSON without a recurrence key, therefore keeps true.
        /// </summary>
        [JsonProperty("recurrence")]
        private bool _recurrence = true;
        public bool Recurrence
        {
            get { return _recurrence; }
            set { SetProperty(ref _recurrence, value); }
        }

        [JsonProperty("months")]
        private int _months;
        public int Months
        {
            get { return _months; }
            set { SetProperty(ref _months, value); }
        }

        [JsonProperty("startDate")]
        private DateTime? _startDate;
        public DateTime? StartDate
        {
            get { return _startDate; }
            set { SetProperty(ref _startDate, value); }
        }

        [JsonProperty("expiresAt")]
        private DateTime? _expiresAt;
        public DateTime? ExpiresAt
        {
            get { return _expiresAt; }
            set { SetProperty(ref _expiresAt, value); }
        }

        [JsonProperty("delivery")]
        private bool _delivery;
        public bool Delivery
        {
            get { return _delivery; }
            set { SetProperty(ref _delivery, value); }
        }

        [JsonProperty("status")]
        private int _status;
        public int Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value); }
        }

        [JsonProperty("iuguCharge")]
        private IuguPaymentList _iuguCharge = null;
        public IuguPaymentList IuguCharge
        {
            get { return _iuguCharge; }
            set { SetProperty(ref _iuguCharge, value); }
        }

        [JsonProperty("iuguInvoice")]
        private IuguInvoice _iuguInvoice = null;
        public IuguInvoice IuguInvoice
        {
            get { return _iuguInvoice; }
            set { SetProperty(ref _iuguInvoice, value); }
        }

        [JsonProperty("walletHistories")]
        private List<WalletHistory> _walletHistories;
        public List<WalletHistory> WalletHistories
        {
            get { return _walletHistories; }
            set { SetProperty(ref _walletHistories, value); }
        }

        [JsonProperty("creditsPlan")]
        private CreditsPlan _creditsPlan;
        public CreditsPlan CreditsPlan
        {
            get { return _creditsPlan; }
            set { SetProperty(ref _creditsPlan, value); }
        }

        [JsonProperty("coupon")]
        private Coupon _coupon;
        public Coupon Coupon
        {
            get { return _coupon; }
            set { SetProperty(ref _coupon, value); }
        }

        /// <summary>
        /// Has no JsonProperty, so Address is never serialized and is null after a session round
        /// trip, while DeliveryAddress does travel.
        /// </summary>
        private Address _address;
        public Address Address
        {
            get { return _address; }
            set { SetProperty(ref _address, value); }
        }

        [JsonProperty("deliveryAddress")]
        private DeliveryAddress _deliveryAddress;
        public DeliveryAddress DeliveryAddress
        {
            get { return _deliveryAddress; }
            set { SetProperty(ref _deliveryAddress, value); }
        }

        public string FormattedExpiresAt
        {
            get { return ExpiresAt?.ToString("u"); }
        }

        public string FormattedValue
        {
            // Uses a fresh pt-BR culture on each read, so 1234.5m shows as R$ 1.234,50 on any
            // device.
            get { return Value.ToString("C", new CultureInfo("pt-br")); }
        }

        public string FormattedCredits
        {
            // "F" uses the current culture's default decimal digits, so 3m shows as 3.00 where
            // that count is two.
            get { return Credits.ToString("F"); }
        }

        /// <summary>
        /// Being async void, this returns at the first await and gives callers nothing to wait on,
        /// so the stored copy may not exist yet when it returns.
        /// </summary>
        public async void SetSession()
        {
            await SecureStorage.SetAsync(Constants.SecureStorage.Purchase, JsonConvert.SerializeObject(this));
        }

        /// <summary>
        /// Blocks the calling thread on .Result until storage answers. A missing or empty entry
        /// yields null instead of an object.
        /// </summary>
        public static Purchase GetSession()
        {
            string data = SecureStorage.GetAsync(Constants.SecureStorage.Purchase).Result;

            return string.IsNullOrEmpty(data) ? null : JsonConvert.DeserializeObject<Purchase>(data);
        }

        public static async Task<Purchase> GetSessionAsync()
        {
            // Performs the same read as GetSession, but awaited, so the caller's thread is not
            // held.
            string data = await SecureStorage.GetAsync(Constants.SecureStorage.Purchase);

            return string.IsNullOrEmpty(data) ? null : JsonConvert.DeserializeObject<Purchase>(data);
        }

        public static void ClearSession()
        {
            // Removes the key that SetSession writes, so GetSession returns null until the next
            // SetSession.
            SecureStorage.Remove(Constants.SecureStorage.Purchase);
        }

        public async Task<Purchase> Add()
        {
            string data = JsonConvert.SerializeObject(this);

            // Passes the route and the whole serialized object to the inherited AddAsync and
            // returns its Purchase result unchanged.
            return await AddAsync<Purchase>(Constants.Route.Purchase, data);
        }

        public async Task<bool> Cancel()
        {
            string data = JsonConvert.SerializeObject(this);

            // Sends the full current object to the cancel route, not just its id, and the bool
            // comes straight from UpdateAsync.
            return await UpdateAsync(Constants.Route.PlaceCancelPurchase, data);
        }
    }
}
