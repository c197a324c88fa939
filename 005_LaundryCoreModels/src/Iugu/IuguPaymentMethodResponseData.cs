/*
 * Plain data holder for the card details nested under a payment method's "data" key: holder name,
 * display number, brand, and expiry month and year. Each property maps to the snake_case key named
 * in its attribute, and month and year are read as JSON numbers into long.
 */
using Newtonsoft.Json;

namespace Laundry.Core.Models.Iugu
{
    public class IuguPaymentMethodResponseData
    {
		private string _holderName;
		private string _displayNumber;
		private string _brand;
		private long _month;
		private long _year;

		[JsonProperty("holder_name")]
		public string HolderName
		{
			get => _holderName;
			set => _holderName = value;
		}

		[JsonProperty("display_number")]
		public string DisplayNumber
		{
			get => _displayNumber;
			set => _displayNumber = value;
		}

		[JsonProperty("brand")]
		public string Brand
		{
			get => _brand;
			set => _brand = value;
		}
		
		[JsonProperty("month")]
		public long Month
		{
			get => _month;
			set => _month = value;
		}

		[JsonProperty("year")]
		public long Year
		{
			get => _year;
			set => _year = value;
		}
	}
}
