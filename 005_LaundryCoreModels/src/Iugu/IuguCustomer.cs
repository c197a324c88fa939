/*
 * Customer record for the payment API, serialized in full to update the remote customer.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace Laundry.Core.Models.Iugu
{
    public class IuguCustomer : MvxModel
    {
        [JsonProperty("id")]
        private string _id;
        /// <summary>
        /// Name and the contact and address members are public fields that serialize through their
        /// attributes but raise no change notifications; only Id and Email notify.
        /// </summary>
        [JsonProperty("name")]
        public string Name;
        [JsonProperty("email")]
        private string _email;
        [JsonProperty("cpf_cnpj")]
        public string CPF;
        [JsonProperty("phone_prefix")]
        public string PhonePrefix;
        [JsonProperty("phone")]
        public string Phone;
        [JsonProperty("zip_code")]
        public string ZipCode;
        [JsonProperty("number")]
        public string Number;
        [JsonProperty("street")]
        public string Street;
        [JsonProperty("city")]
        public string City;
        [JsonProperty("state")]
        public string State;
        [JsonProperty("district")]
        public string District;
        [JsonProperty("complement")]
        public string Complement;

        public string Id
        {
            get => _id;

            set
            {
                SetProperty(ref _id, value, nameof(Id));
            }
        }
        public string Email
        {
            get => _email;

            set
            {
                SetProperty(ref _email, value, nameof(Email));
            }
        }
        public async Task<bool> Update()
        {
            // Every serialized member is sent, changed or not, to a URL made of
            // IUGU_API_URI_CUSTOMER, a slash and Id, so Id must be set first; the result comes
            // straight from the inherited UpdateAsync.
            string strParam = JsonConvert.SerializeObject(this);
            return await UpdateAsync($"{Constants.IUGU_API_URI_CUSTOMER}/{Id}", strParam);
        }

    }
}
