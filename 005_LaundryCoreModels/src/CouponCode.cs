using a;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Opt-in serialization: only the four annotated fields are mapped.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CouponCode : MvxModel
    {
        [JsonProperty("idCouponCode")]
        private string idCouponCode;

        [JsonProperty("key")]
        private string key;

        [JsonProperty("name")]
        private string name;

        [JsonProperty("description")]
        private string description;

        /// <summary>
        /// Id in database.
        /// </summary>
        public string IdCouponCode { get => idCouponCode; set => SetProperty(ref idCouponCode, value); }

        /// <summary>
        /// String to be converted into barcode. Must be uniqu.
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
        /// Parameterless constructor needed for deserialization.
        /// </summary>
        public CouponCode() { }
        /// <summary>
        /// Get coupon code
        /// </summary>
        public async Task<CouponCode> Get()
        {
            // The key is appended raw to the base path with no separator or encoding, so a key
            // containing reserved URL characters changes the request.
            return await GetAsync<CouponCode>(lu.eii() + Key);
        }
    }
}
