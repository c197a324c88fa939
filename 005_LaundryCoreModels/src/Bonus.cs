/*
 * Holds one bonus as received from the server and keeps a copy of it in device secure storage.
 * Only the private fields marked with JsonProperty are serialized, so one field set serves both
 * for parsing responses and for the stored copy. The session methods share the single key "bonus":
 * SetSession writes it, GetSession and GetSessionAsync read it into a new instance, and
 * ClearSession deletes it. Get and GetBonusCode delegate to the inherited GetAsync helper.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Bonus : MvxModel
    {
        [JsonProperty("idBonus")]
        private string _IdBonus;

        [JsonProperty("startDate")]
        private DateTime? _StartDate;

        [JsonProperty("endDate")]
        private DateTime? _EndDate;

        [JsonProperty("quantity")]
        private int _Quantity;

        [JsonProperty("percent")]
        private double _Percent;

        [JsonProperty("status")]
        private int _Status;

        [JsonProperty("amountUsed")]
        private int _AmountUsed;

        [JsonProperty("itemsCategory")]
        private List<Category> _ItemsCategory;

        #region Public Properties

        public string IdBonus { get => _IdBonus; set => SetProperty(ref _IdBonus, value); }
        /// <summary>
        /// The formatted string has no setter of its own, so its change is raised here whenever the
        /// date changes; EndDate does the same for FormattedEndDate.
        /// </summary>
        public DateTime? StartDate { get => _StartDate; set { SetProperty(ref _StartDate, value); RaisePropertyChanged(() => FormattedStartDate); } }
        public string FormattedStartDate
        {
            get
            {
                // Day-month-year with two-digit day and month and a four-digit year, separated by
                // dashes; a null date gives null rather than an empty string.
                return StartDate?.ToString("dd-MM-yyyy");
            }
        }
        public DateTime? EndDate { get => _EndDate; set { SetProperty(ref _EndDate, value); RaisePropertyChanged(() => FormattedEndDate); } }
        public string FormattedEndDate
        {
            get
            {
                return EndDate?.ToString("dd-MM-yyyy");
            }
        }
        public int Quantity { get => _Quantity; set => SetProperty(ref _Quantity, value); }
        public double Percent { get => _Percent; set => SetProperty(ref _Percent, value); }
        public int Status { get => _Status; set => SetProperty(ref _Status, value); }
        public int AmountUsed { get => _AmountUsed; set => SetProperty(ref _AmountUsed, value); }
        public List<Category> ItemsCategory { get => _ItemsCategory; set => SetProperty(ref _ItemsCategory, value); }

        #endregion

        #region Methods

        /// <summary>
        /// Serializes the current instance and stores it under the shared key; the method returns
        /// void, so callers get no completion signal.
        /// </summary>
        public async void SetSession()
        {
            try
            {
                await SecureStorage.SetAsync("bonus", JsonConvert.SerializeObject(this));
            }
            catch (Exception) { throw; }
        }

        public static Bonus GetSession()
        {
            // Blocks until the storage read completes, then deserializes; returns null when
            // nothing or an empty string is stored.
            string bonus = SecureStorage.GetAsync("bonus").Result;
            return !string.IsNullOrEmpty(bonus) ? JsonConvert.DeserializeObject<Bonus>(bonus) : null;
        }

        public static async Task<Bonus> GetSessionAsync()
        {         
            try
            {
                string bonus = await SecureStorage.GetAsync("bonus");
                return !string.IsNullOrEmpty(bonus) ? JsonConvert.DeserializeObject<Bonus>(bonus) : null;
            }
            catch (Exception) { throw;  }
        }
        public static void ClearSession()
        {
            SecureStorage.Remove("bonus");
        }

        public async Task<Bonus> Get()
        {
            return await GetAsync<Bonus>("/api/Personal/BonusLasted");
        }

        /// <summary>
        /// The key is appended to the path as is, with no encoding, so it forms the last segment of
        /// the request path.
        /// </summary>
        public async Task<Bonus> GetBonusCode(string key)
        {
            return await GetAsync<Bonus>("/api/Personal/BonusCode/" + key);
        }

        #endregion
    }
}
