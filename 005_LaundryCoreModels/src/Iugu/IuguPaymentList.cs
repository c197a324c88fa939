/*
 * Carries a payment request (payer, line items, customer and payment-method ids, discount and
 * months) and posts it as JSON. Add serializes the whole object with Newtonsoft under the
 * snake_case names from the JsonProperty attributes. It then hands that text to the inherited
 * AddAsync on the QueryHelper.iugu_payment route and returns the reply parsed as an
 * IuguPaymentResponse.
 */
using Laundry.Core.Utils;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Laundry.Core.Models.Iugu
{
    public class IuguPaymentList : MvxModel
    {
		private string _customerPaymentMethodId;
		private string _customerId;
		private string _email;
		/// <summary>
		/// The discount is carried as a string and is serialized as such, not as a JSON number.
		/// </summary>
		private string _discountCents;
		private int _months;
		private List<IuguItems> _items;
		private IuguPayer _payer;

		[JsonProperty("customer_payment_method_id")]
		public string CustomerPaymentMethodId
		{
			get => _customerPaymentMethodId;
			set => _customerPaymentMethodId = value;
		}

		[JsonProperty("customer_id")]
		public string CustomerId
		{
			get => _customerId;
			set => _customerId = value;
		}

		[JsonProperty("email")]
		public string Email
		{
			get => _email;
			set => _email = value;
		}

		[JsonProperty("discount_cents")]
		public string DiscountCents
		{
			get => _discountCents;
			set => _discountCents = value;
		}

		[JsonProperty("months")]
		public int Months
		{
			get => _months;
			set => _months = value;
		}

		[JsonProperty("items")]
		public List<IuguItems> ItemsList
		{
			get => _items;
			set => _items = value;
		}

		[JsonProperty("payer")]
		public IuguPayer Payer
		{
			get => _payer;
			set => _payer = value;
		}

		/// <summary>
		/// Every public property is written, including null ones, because no NullValueHandling is
		/// set on the attributes or the SerializeObject call.
		/// </summary>
		public async Task<IuguPaymentResponse> Add()
        {
			var iuguPaymentListData = JsonConvert.SerializeObject(this);
			return await AddAsync<IuguPaymentResponse>(QueryHelper.iugu_payment, iuguPaymentListData);
		}
	}
}
