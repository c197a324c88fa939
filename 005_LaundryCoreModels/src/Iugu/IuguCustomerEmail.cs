/*
 * Holds a customer's id, name and email and sends them as JSON. Add posts the serialized object to
 * the Iugu URL constant and returns the inherited AddAsync result typed as IuguCustomerEmail.
 * Update sends the same JSON to the customer-update URL and returns a bool. Each setter goes
 * through the inherited SetProperty.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Laundry.Core.Models.Iugu
{
    public class IuguCustomerEmail : MvxModel
    {
        /// <summary>
        /// The JSON names come from the attributes on the private backing fields, not from the
        /// properties.
        /// </summary>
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

        public IuguCustomerEmail()
        {
        }

        public async Task<IuguCustomerEmail> Add()
        {
            string serializedObject = JsonConvert.SerializeObject(this);
            return await AddAsync<IuguCustomerEmail>(Constants.IuguURL, serializedObject);
        }

        public async Task<bool> Update()
        {
            string serializedObject = JsonConvert.SerializeObject(this);
            return await UpdateAsync(Constants.IuguCustomerUpdateURL, serializedObject);
        }
    }
}
