/*
 * Carries the fields needed to change an existing subscription (its id, customer id, payment
 * method choice and LaundryClub data) and sends them in one request. Update serializes the whole
 * object and passes it to the inherited UpdateAsync on the QueryHelper.iugu_subscription_update
 * route, returning that call's boolean result.
 */
using Laundry.Core.Utils;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace Laundry.Core.Models.Iugu
{
	public class IuguSubscriptionUpdate : MvxModel
    {
		private string _id;
		private string _customerId;
		private string _payableWith;
		private LaundryClub _laundryClub;

		[JsonProperty("id")]
		public string Id
		{
			get => _id;
			set => _id = value;
		}

		[JsonProperty("customer_id")]
		public string CustomerId
		{
			get => _customerId;
			set => _customerId = value;
		}

		[JsonProperty("payable_with")]
		public string PayableWith
		{
			get => _payableWith;
			set => _payableWith = value;
		}

		[JsonProperty("laundryClub")]
		public LaundryClub LaundryClub
		{
			get => _laundryClub;
			set => _laundryClub = value;
		}

		public async Task<bool> Update()
		{
			var iuguSubscriptionUpdateData = JsonConvert.SerializeObject(this);
			var iuguSubscriptionUpdateResponse = await UpdateAsync(QueryHelper.iugu_subscription_update, iuguSubscriptionUpdateData);
			return iuguSubscriptionUpdateResponse;
		}
	}
}
