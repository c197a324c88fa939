/*
 * Holds the card details nested inside a payment method, with change-notifying properties for UI
 * binding and two derived display strings. LastDigits and MMAA are recomputed from DisplayNumber,
 * Month, Year and Creating on each read and raise no notifications of their own. DataPaymentToken
 * is a separate plain shape that has string month and year fields and also carries the card number
 * and verification value.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace Laundry.Core.Models.Iugu
{
    public class Data : MvxModel
    {
        [JsonProperty("holder_name")]
        private string _holder_name;
        [JsonProperty("display_number")]
        private string _display_number;
        [JsonProperty("brand")]
        private string _brand;
        [JsonProperty("month")]
        private long _month;
        [JsonProperty("year")]
        private long _year;
        private string _bin;
        private bool _creating;

        public string HolderName
        {
            get => _holder_name;

            set
            {
                SetProperty(ref _holder_name, value, nameof(HolderName));
            }
        }
        public string DisplayNumber
        {
            get => _display_number;

            set
            {
                SetProperty(ref _display_number, value, nameof(DisplayNumber));
            }
        }
        public string Brand
        {
            get => _brand;

            set
            {
                SetProperty(ref _brand, value, nameof(Brand));
            }
        }

        public long Month
        {
            get => _month;

            set
            {
                SetProperty(ref _month, value, nameof(Month));
            }
        }

        public long Year
        {
            get => _year;

            set
            {
                SetProperty(ref _year, value, nameof(Year));
            }
        }

        [JsonProperty("bin")]
        public string Bin
        {
            get => _bin;

            // Assigned without a change notification, unlike the other setters here.
            set
            {
                _bin = value;
            }
        }
        public bool Creating
        {
            get => _creating;

            set
            {
                SetProperty(ref _creating, value, nameof(Creating));
            }
        }

        public string LastDigits
        {
            get{
                // While Creating is set the digits stay hidden even if DisplayNumber holds a
                // value.
                if (Creating)
                {
                    return string.Empty;
                }
                if (!string.IsNullOrEmpty(DisplayNumber))
                {
                    // Returns everything from index 15 on, so DisplayNumber needs at least 15
                    // characters; a 19-character "XXXX-XXXX-XXXX-1234" yields "1234".
                    return DisplayNumber.Substring(15);
                }
                return string.Empty;
            }
        }

        public string MMAA {
            get {
                if (Year != 0)
                {
                    // Pads the month to two digits and keeps the year from its third character on:
                    // Month 3 and Year 2027 give "03", the SLASH constant, then "27". Year needs
                    // at least three digits here.
                    return $"{Month.ToString("0#")}{Constants.SLASH}{Year.ToString().Substring(2)}";
                }
                return string.Empty;
            }
        }
    }

    public class DataPaymentToken
    {
        [JsonProperty("brand")]
        public string Brand { get; set; }
        [JsonProperty("first_name")]
        public string FirstName { get; set; }
        [JsonProperty("last_name")]
        public string LastName { get; set; }
        [JsonProperty("number")]
        public string Number { get; set; }
        [JsonProperty("verification_value")]
        public string VerificationValue { get; set; }
        [JsonProperty("month")]
        public string Month { get; set; }
        [JsonProperty("year")]
        public string Year { get; set; }
    }
}
