/*
 * Describes a customer with a name, an email and a proxy_payments_from_customer_id value, held in
 * properties whose setters call the inherited SetProperty. Add builds its target from the proxy
 * URL plus a customer id read from secure storage, then posts the serialized object. Update sends
 * to the shared customer-update URL.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Laundry.Core.Models.Iugu
{
    public class IuguCustomerProxy : MvxModel
    {
        [JsonProperty("id")]
        string id;
        public string Id
        {
            get => id;
            set => SetProperty(ref id, value);
        }

        [JsonProperty("name")]
        string name;
        public string Name
        {
            get => name;
            set => SetProperty(ref name, value);
        }

        [JsonProperty("email")]
        string email;
        public string Email
        {
            get => email;
            set => SetProperty(ref email, value);
        }

        [JsonProperty("proxy_payments_from_customer_id")]
        string proxyPayments;
        public string ProxyPayments
        {
            get => proxyPayments;
            set => SetProperty(ref proxyPayments, value);
        }

        public IuguCustomerProxy()
        {
        }

        public async Task<IuguCustomerProxy> Add()
        {
            // The stored id is appended directly to the URL. If nothing is stored under this key,
            // GetAsync yields null, and the concatenation leaves only the base proxy URL.
            string customerId = await SecureStorage.GetAsync(Constants.GenericId);
            string serializedObject = JsonConvert.SerializeObject(this);
            return await AddAsync<IuguCustomerProxy>(Constants.IuguProxyURL + customerId, serializedObject);
        }

        public async Task<bool> Update()
        {
            string serializedObject = JsonConvert.SerializeObject(this);
            return await UpdateAsync(Constants.IuguCustomerUpdateURL, serializedObject);
        }
    }
}
