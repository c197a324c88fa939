/*
 * Builds a charge request from a payment method id, a customer, a discount, a month count, one
 * IuguItems and an IuguPayer. Add posts its JSON to the invoices URL and returns the inherited
 * AddAsync result typed as IuguPaymentResponse.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace Laundry.Core.Models.Iugu
{
    public class IuguPayment : MvxModel
    {
        private string customerPaymentMethodId;
        [JsonProperty("customer_payment_method_id")]
        public string CustomerPaymentMethodId { get => customerPaymentMethodId; set => customerPaymentMethodId = value; }

        private string customerId;
        [JsonProperty("customer_id")]
        public string CustomerId { get => customerId; set => customerId = value; }

        private string email;
        [JsonProperty("email")]
        public string Email { get => email; set => email = value; }

        private string discountCents;
        [JsonProperty("discount_cents")]
        public string DiscountCents { get => discountCents; set => discountCents = value; }

        /// <summary>
        /// Months is an int, so unlike the string amounts it serializes as a JSON number. An unset
        /// value is written as 0.
        /// </summary>
        private int months;
        [JsonProperty("months")]
        public int Months { get => months; set => months = value; }

        /// <summary>
        /// Here items is a single object, so it serializes as a JSON object rather than the array
        /// that IuguInvoice produces.
        /// </summary>
        private IuguItems items;
        [JsonProperty("items")]
        public IuguItems Items { get => items; set => items = value; }

        private IuguPayer payer;
        [JsonProperty("payer")]
        public IuguPayer Payer { get => payer; set => payer = value; }

        public IuguPayment()
        {
        }

        public async Task<IuguPaymentResponse> Add()
        {
            string serializedObject = JsonConvert.SerializeObject(this);
            return await AddAsync<IuguPaymentResponse>(Constants.IuguInvoicesURL, serializedObject);
        }
    }
}
