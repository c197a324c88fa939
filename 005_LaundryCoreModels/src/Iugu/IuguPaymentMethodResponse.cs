/*
 * Holds a stored payment method as read from JSON: its id, description and item type, with the
 * card details nested under "data" as an IuguPaymentMethodResponseData. It has no behaviour of its
 * own.
 */
using Newtonsoft.Json;

namespace Laundry.Core.Models.Iugu
{
    public class IuguPaymentMethodResponse
    {
		private string _id;
		private string _description;
		private string _itemType;
		private IuguPaymentMethodResponseData _data;

		[JsonProperty("id")]
		public string Id
		{
			get => _id;
			set => _id = value;
		}

		[JsonProperty("description")]
		public string Description
		{
			get => _description;
			set => _description = value;
		}

		[JsonProperty("item_type")]
		public string ItemType
		{
			get => _itemType;
			set => _itemType = value;
		}

		[JsonProperty("data")]
		public IuguPaymentMethodResponseData Data
		{
			get => _data;
			set => _data = value;
		}
	}
}
