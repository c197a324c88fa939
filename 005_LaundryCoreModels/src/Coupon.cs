using a;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Only fields marked with JsonProperty are read or written by Json.NET; a new field needs the
    /// attribute to travel to or from the web service.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Coupon : MvxModel
    {
        [JsonProperty("idCoupon")]
        private string idCoupon;

        [JsonProperty("key")]
        private string key;

        [JsonProperty("name")]
        private string name;

        [JsonProperty("description")]
        private string description;

        [JsonProperty("quantity")]
        private int quantity;

        [JsonProperty("used")]
        private int used;

        /// <summary>
        /// Nullable, so a coupon whose payload omits "expiresAt" or sends null keeps no expiry date
        /// instead of defaulting to DateTime.MinValue.
        /// </summary>
        [JsonProperty("expiresAt")]
        private DateTime? expiresAt;

        [JsonProperty("value")]
        private decimal value;

        [JsonProperty("credits")]
        private decimal credits;

        /// <summary>
        /// Stored as float while Value and Credits are decimal, so any arithmetic mixing them needs
        /// an explicit conversion.
        /// </summary>
        [JsonProperty("percent")]
        private float percent;

        [JsonProperty("quarterly")]
        private bool quarterly;

        [JsonProperty("newPurchases")]
        private bool newPurchases;

        [JsonProperty("delivery")]
        private bool delivery;

        [JsonProperty("type")]
        private int type;

        /// <summary>
        /// Id in database.
        /// </summary>
        public string IdCoupon { get => idCoupon; set => SetProperty(ref idCoupon, value); }

        /// <summary>
        /// String to be converted into barcode. Must be uniqu
        /// </summary>
        public string Key { get => key; set => SetProperty(ref key, value); }

        /// <summary>
        /// Small name to be shown in UI.
        /// </summary>
        public string Name { get => name; set => SetProperty(ref name, value); }

        /// <summary>
        /// Long description to be shown in UI.
        /// </summary>
        public string Description { get => description; set => SetProperty(ref description, value); }

        /// <summary>
        /// How many that can be used.
        /// </summary>
        public int Quantity { get => quantity; set => SetProperty(ref quantity, value); }

        /// <summary>
        /// How many has been used.
        /// </summary>
        public int Used { get => used; set => SetProperty(ref used, value); }

        /// <summary>
        /// When it ends.
        /// </summary>
        public DateTime? ExpiresAt { get => expiresAt; set => SetProperty(ref expiresAt, value); }

        /// <summary>
        /// For percent = 0, value = 2, discount 2 CHF.
        /// For percent > 0, value = 15 (Min CHF), discount 15%(Max 15 CHF)
        /// </summary>
        public decimal Value { get => value; set => SetProperty(ref this.value, value); }

        /// <summary>
        /// Amount of credits that will be added to user account.
        /// </summary>
        public decimal Credits { get => credits; set => SetProperty(ref credits, value); }

        /// <summary>
        /// % discounted, percent = 0 nominal value, percent = 12.5 half the price (Min Discount, happens with value).
        /// </summary>
        public float Percent { get => percent; set => SetProperty(ref percent, value); }

        /// <summary>
        /// Only find understanding in Credits plan.
        /// </summary>
        public bool Quarterly { get => quarterly; set => SetProperty(ref quarterly, value); }

        /// <summary>
        /// Apply new customers.
        /// </summary>
        public bool NewPurchases { get => newPurchases; set => SetProperty(ref newPurchases, value); }

        /// <summary>
        /// Delivery.
        /// </summary>
        public bool Delivery { get => delivery; set => SetProperty(ref delivery, value); }

        /// <summary>
        /// 1 - When Percent = 0 means it's free Credits
        /// 2 - Discount Nominal
        /// 3 - Discount %
        /// </summary>
        public int Type { get => type; set => SetProperty(ref type, value); }

        /// <summary>
        /// Parameterless constructor kept so Json.NET can create the object before filling the
        /// private fields.
        /// </summary>
        public Coupon() { }
        /// <summary>
        /// Get coupon
        /// </summary>
        public async Task<Coupon> Get(bool isPurchasing)
        {
            // The flag is sent to the service as 1 or 0 rather than as a boolean, in the second
            // format slot.
            var rndNumber = isPurchasing ? 1 : 0;
            // The stored token may be null when nothing is saved under that key; it is then
            // formatted into the request as empty text.
            var token = await SecureStorage.GetAsync(lu.dtr());

            // Argument order must match the placeholders of the format string: key first, then the
            // flag, then the token.
            return await GetAsync<Coupon>(string.Format(lu.eih(), Key, rndNumber, token));
        }
    }
}
