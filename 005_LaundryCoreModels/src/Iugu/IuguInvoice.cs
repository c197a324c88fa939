/*
 * Defines the JSON shape of an invoice request. An IuguInvoice holds customer, due date, discount
 * and payment options, a list of IuguItems and an IuguPayer, which in turn nests an
 * IuguPayerAddress. Unlike the customer models, these setters assign their fields directly without
 * the inherited SetProperty, and the JSON names sit on the properties. Nothing in this file sends
 * the object. IuguItems and IuguPayer are also reused by IuguPayment.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Laundry.Core.Models.Iugu
{
    public class IuguInvoice : MvxModel
    {
        private string customerId;
        [JsonProperty("customer_id")]
        public string CustomerId { get => customerId; set => customerId = value; }

        private string email;
        [JsonProperty("email")]
        public string Email { get => email; set => email = value; }

        private string dueDate;
        [JsonProperty("due_date")]
        public string DueDate { get => dueDate; set => dueDate = value; }

        /// <summary>
        /// Amounts are kept as strings. Set to "500", this field serializes as
        /// "discount_cents":"500", a JSON string rather than a number.
        /// </summary>
        private string discountCents;
        [JsonProperty("discount_cents")]
        public string DiscountCents { get => discountCents; set => discountCents = value; }

        private string payableWith;
        [JsonProperty("payable_with")]
        public string PayableWith { get => payableWith; set => payableWith = value; }

        /// <summary>
        /// Serialized as a JSON array under items. With default settings, a null list is written as
        /// null rather than as an empty array.
        /// </summary>
        private List<IuguItems> itemsList;
        [JsonProperty("items")]
        public List<IuguItems> ItemsList { get => itemsList; set => itemsList = value; }

        private IuguPayer payer;
        [JsonProperty("payer")]
        public IuguPayer Payer { get => payer; set => payer = value; }

        public IuguInvoice()
        {
        }
    }

    /// <summary>
    /// One line item. Quantity and price_cents are strings as well, so nothing here enforces a
    /// numeric value.
    /// </summary>
    public class IuguItems
    {
        private string description;
        [JsonProperty("description")]
        public string Description { get => description; set => description = value; }

        private string quantity;
        [JsonProperty("quantity")]
        public string Quantity { get => quantity; set => quantity = value; }

        private string priceCents;
        [JsonProperty("price_cents")]
        public string PriceCents { get => priceCents; set => priceCents = value; }
    }

    /// <summary>
    /// The billing identity nested under payer. The cpf_cnpj, phone_prefix and phone values are
    /// plain strings with no format checks in this class, and the address is a further nested
    /// object.
    /// </summary>
    public class IuguPayer
    {
        private string name;
        [JsonProperty("name")]
        public string Name { get => name; set => name = value; }

        private string email;
        [JsonProperty("email")]
        public string Email { get => email; set => email = value; }

        private string cpfCnpj;
        [JsonProperty("cpf_cnpj")]
        public string CpfCnpj { get => cpfCnpj; set => cpfCnpj = value; }

        private string phonePrefix;
        [JsonProperty("phone_prefix")]
        public string PhonePrefix { get => phonePrefix; set => phonePrefix = value; }

        private string phone;
        [JsonProperty("phone")]
        public string Phone { get => phone; set => phone = value; }

        private IuguPayerAddress address;
        [JsonProperty("address")]
        public IuguPayerAddress Address { get => address; set => address = value; }
    }

    /// <summary>
    /// The postal address nested under payer.address. Every part, including zip_code and number, is
    /// a string with no validation here.
    /// </summary>
    public class IuguPayerAddress
    {
        private string zipCode;
        [JsonProperty("zip_code")]
        public string ZipCode { get => zipCode; set => zipCode = value; }

        private string number;
        [JsonProperty("number")]
        public string Number { get => number; set => number = value; }

        private string street;
        [JsonProperty("street")]
        public string Street { get => street; set => street = value; }

        private string city;
        [JsonProperty("city")]
        public string City { get => city; set => city = value; }

        private string state;
        [JsonProperty("state")]
        public string State { get => state; set => state = value; }

        private string country;
        [JsonProperty("country")]
        public string Country { get => country; set => country = value; }

        private string district;
        [JsonProperty("district")]
        public string District { get => district; set => district = value; }

        private string complement;
        [JsonProperty("complement")]
        public string Complement { get => complement; set => complement = value; }
    }
}
