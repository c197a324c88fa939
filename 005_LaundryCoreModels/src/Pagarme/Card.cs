/*
 * Maps a Pagarme card record to an object, with snake_case JSON keys for the card number
 * fragments, brand, holder document, expiry and timestamps.
 */
using System;
using Newtonsoft.Json;

namespace Laundry.Core.Models.Pagarme
{
    /// <summary>
    /// There is no opt-in attribute here, so the default serializer takes the public fields and
    /// properties as well as the annotated private fields.
    /// </summary>
    public class Card : MvxModel
    {
        #region Model

        [JsonProperty("id")]
        private string _id;
        [JsonProperty("holderName")]
        private string _holderName;

        public string Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }

        public string HolderName
        {
            get => _holderName;
            set => SetProperty(ref _holderName, value);
        }

        [JsonProperty("last_four_digits")]
        public string LastFourDigits = string.Empty;

        [JsonProperty("first_six_digits")]
        public string FirstSixDigits = string.Empty;

        [JsonProperty("brand")]
        public string Brand = string.Empty;

        [JsonProperty("holder_document")]
        public string HolderDocument;

        /// <summary>
        /// If a key is absent from the JSON, the field keeps its initializer, so a card with no
        /// expiry data reads as month 1 of 2022.
        /// </summary>
        [JsonProperty("exp_month")]
        public int ExpMonth = 1;

        [JsonProperty("exp_year")]
        public int ExpYear = 2022;

        [JsonProperty("created_at")]
        public DateTime CreatedAt;

        [JsonProperty("updated_at")]
        public DateTime UpdatedAt;

        #endregion
    }
}
