/*
 * Represents a wallet with a decimal value, decimal credits and an integer status, and fetches it
 * from a fixed store path through the base class GetAsync. It follows the same secure storage
 * pattern as the other models: the key is "Wallet", the value is JSON, GetSession blocks while
 * GetSessionAsync awaits, and null means nothing is stored. Two read-only properties turn the
 * amounts into display strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using Laundry.Core.Models;
using Laundry.Core.Services;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Wallet : MvxModel
    {

        #region Properties

        [JsonProperty("value")]
        private decimal _Value;
        [JsonProperty("credits")]
        private decimal _Credits;
        [JsonProperty("status")]
        private int _Status;

        public decimal Value
        {
            get => _Value;
            set => SetProperty(ref _Value, value, "Value");
        }

        public decimal Credits
        {
            get => _Credits;
            set => SetProperty(ref _Credits, value, "Credits");
        }

        public int Status
        {
            get => _Status;
            set => SetProperty(ref _Status, value, "Status");
        }

        public string FormattedValue
        {
            // The pt-BR culture uses a dot to group thousands and a comma for decimals, so 1234.5
            // is shown as "1.234,50".
            get => _Value.ToString("N2", new CultureInfo("pt-BR"));
        }

        public string FormattedCredits
        {
            // The "#" format rounds to a whole number with no separators, so 12.6 becomes "13".
            // Zero gives an empty string.
            get => _Credits.ToString("#");
        }

        #endregion

        public Wallet()
        {

        }

        #region Methods

        /// <summary>
        /// This is an instance method, so it stores this wallet, and only its value, credits and
        /// status fields.
        /// </summary>
        public async void SetSession()
        {
            await SecureStorage.SetAsync(nameof(Wallet), JsonConvert.SerializeObject(this));
        }

        public static Wallet GetSession()
        {
            // Taking .Result blocks the caller until the secure storage read completes.
            var json =  SecureStorage.GetAsync(nameof(Wallet)).Result;

            if (!String.IsNullOrEmpty(json))
            {
                return JsonConvert.DeserializeObject<Wallet>(json);
            }

            return null;
        }

        public static async Task<Wallet> GetSessionAsync()
        {            
            var json = await SecureStorage.GetAsync(nameof(Wallet));

            if (!String.IsNullOrEmpty(json))
            {
                return JsonConvert.DeserializeObject<Wallet>(json);
            }

            return null;
        }

        public static void ClearSession()
        {            
            SecureStorage.Remove(nameof(Wallet));
        }

        public async Task<Wallet> Get()
        {            
            // The reply is mapped into a new Wallet, not into this one.
            return await GetAsync<Wallet>(Urls.HttpRelativePath.STORE_GET_WALLET);
        }

        #endregion
    }
}
