/*
 * Carries a customer id and a default payment method id. Update sends them as JSON to the same
 * customer-update URL that the other Iugu customer models use, and returns the inherited
 * UpdateAsync bool.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace Laundry.Core.Models.Iugu
{
    public class IuguCustomerPayment : MvxModel
    {
        [JsonProperty("id")]
        private string id;
        public string Id
        {
            get => id;
            set => SetProperty(ref id, value);
        }

        /// <summary>
        /// Serialized under default_payment_method_id, a key that differs from the property name.
        /// </summary>
        [JsonProperty("default_payment_method_id")]
        string defaultPaymentMethod;
        public string DefaultPaymentMethod
        {
            get => defaultPaymentMethod;
            set => SetProperty(ref defaultPaymentMethod, value);
        }

        public IuguCustomerPayment()
        {
        }

        public async Task<bool> Update()
        {
            string serializedObject = JsonConvert.SerializeObject(this);
            return await UpdateAsync(Constants.IuguCustomerUpdateURL, serializedObject);
        }
    }
}
