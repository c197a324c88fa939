/*
 * Holds a laundry club subscription record that can be bound to the UI, saved to and loaded from
 * device secure storage as JSON, and fetched or updated through request helpers inherited from
 * MvxModel. Each property setter goes through SetProperty so that changes raise notifications. The
 * session methods and Update write out the same JSON shape, so only fields marked with
 * JsonProperty are stored or sent.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Laundry.Core.Models.Iugu;

namespace Laundry.Core.Models
{
    /// <summary>
    /// With opt-in serialization, only members carrying JsonProperty are written or read, so
    /// IsTrialAvailable and SubscriptionResponse are left out of both the stored session and the
    /// Update payload.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class LaundryClub : MvxModel
    {
        [JsonProperty("subscriptionId")]
        string subscriptionId;
        public string SubscriptionId { get => subscriptionId; set => SetProperty(ref subscriptionId, value); }

        [JsonProperty("bonusQuantity")]
        int bonusQuantity;
        public int BonusQuantity { get => bonusQuantity; set => SetProperty(ref bonusQuantity, value); }

        [JsonProperty("idPaymentMethod")]
        int idPaymentMethod;
        public int IdPaymentMethod { get => idPaymentMethod; set => SetProperty(ref idPaymentMethod, value); }

        [JsonProperty("paymentToken")]
        string paymentToken;
        public string PaymentToken { get => paymentToken; set => SetProperty(ref paymentToken, value); }

        [JsonProperty("lastDigits")]
        string lastDigits;
        public string LastDigits { get => lastDigits; set => SetProperty(ref lastDigits, value); }

        [JsonProperty("status")]
        int status;
        public int Status { get => status; set => SetProperty(ref status, value, "LaundryClubStatus"); }

        [JsonProperty("trial")]
        bool trial;
        public bool Trial { get => trial; set => SetProperty(ref trial, value); }

        [JsonProperty("timestamp")]
        DateTime timestamp;
        public DateTime Timestamp { get => timestamp; set => SetProperty(ref timestamp, value, "TimestampStatus"); }

        [JsonProperty("cancelTimestamp")]
        DateTime? cancelTimestamp;
        public DateTime? CancelTimestamp { get => cancelTimestamp; set => SetProperty(ref cancelTimestamp, value); }

        [JsonProperty("startDate")]
        DateTime? startDate;

        /// <summary>
        /// The setter also raises a change for FormattedStartDate, because that property is
        /// computed from StartDate and has no notification of its own.
        /// </summary>
        public DateTime? StartDate
        {
            get => startDate;
            set
            {
                SetProperty(ref startDate, value);
                RaisePropertyChanged(nameof(FormattedStartDate));
            }
        }

        /// <summary>
        /// Gives two-digit day, two-digit month and four-digit year, so day 5 of month 3 comes out
        /// as "05/03/" followed by the year. A null StartDate yields null, and the "/" takes the
        /// current culture's date separator.
        /// </summary>
        public string FormattedStartDate => StartDate?.ToString("dd/MM/yyyy");

        [JsonProperty("endDate")]
        DateTime? endDate;

        public DateTime? EndDate
        {
            get => endDate;
            set
            {
                SetProperty(ref endDate, value);
                RaisePropertyChanged(nameof(FormattedEndDate));
            }
        }

        /// <summary>
        /// Follows the same format and null rule as FormattedStartDate, and is refreshed by the
        /// EndDate setter.
        /// </summary>
        public string FormattedEndDate => EndDate?.ToString("dd/MM/yyyy");

        [JsonProperty("pixCode")]
        string pixCode;
        public string PixCode { get => pixCode; set => SetProperty(ref pixCode, value, nameof(PixCode)); }


        [JsonProperty("laundryClubPlan")]
        LaundryClubPlan laundryClubPlan = new LaundryClubPlan();
        public LaundryClubPlan LaundryClubPlan { get => laundryClubPlan; set => SetProperty(ref laundryClubPlan, value); }

        [JsonProperty("couponCode")]
        CouponCode couponCode;
        public CouponCode CouponCode { get => couponCode; set => SetProperty(ref couponCode, value); }

        [JsonProperty("itemsCategory")]
        List<Category> itemsCategory;
        public List<Category> ItemsCategory { get => itemsCategory; set => SetProperty(ref itemsCategory, value, "Items"); }

        [JsonProperty("bonusItemsCategory")]
        List<Category> bonusItemsCategory;
        public List<Category> BonusItemsCategory { get => bonusItemsCategory; set => SetProperty(ref bonusItemsCategory, value); }


        private bool isTrialAvailable;
        public bool IsTrialAvailable { get => isTrialAvailable; set => isTrialAvailable = value; }

        private SubscriptionResponse subscriptionResponse;
        public SubscriptionResponse SubscriptionResponse { get => subscriptionResponse; set => subscriptionResponse = value; }



        public LaundryClub() : base()
        { }

        /// <summary>
        /// Because the method is async void, callers cannot await the write or catch a failure from
        /// it, so a GetSession call made right afterwards may not see the new value.
        /// </summary>
        public async void SetSession()
        {
            await SecureStorage.SetAsync("LaundryClubSession", JsonConvert.SerializeObject(this));
        }

        /// <summary>
        /// Blocks the calling thread until the storage read finishes. It returns null when nothing
        /// is stored under the key or the stored string is empty.
        /// </summary>
        public static LaundryClub GetSession()
        {
            var result = SecureStorage.GetAsync("LaundryClubSession").Result;
            if (!String.IsNullOrEmpty(result))
                return JsonConvert.DeserializeObject<LaundryClub>(result);
            return null;
        }

        /// <summary>
        /// Same lookup as GetSession, but it awaits the read instead of blocking.
        /// </summary>
        public static async Task<LaundryClub> GetSessionAsync()
        {
            var result = await SecureStorage.GetAsync("LaundryClubSession");
            if (!String.IsNullOrEmpty(result))
                return JsonConvert.DeserializeObject<LaundryClub>(result);
            return null;
        }

        public static void ClearSession()
        {
            SecureStorage.Remove("LaundryClubSession");
        }

        /// <summary>
        /// Get names the active-subscription endpoint, while GetPrevious names a different one.
        /// Both hand the name to the inherited GetAsync and return whatever it produces.
        /// </summary>
        public async Task<LaundryClub> Get()
        {
            return await GetAsync<LaundryClub>("GetActiveLaundryClubSubscription");
        }

        public async Task<LaundryClub> GetPrevious()
        {
            return await GetAsync<LaundryClub>("GetLaundryClubSubscription");
        }

        /// <summary>
        /// Sends this object's opt-in JSON, the same shape SetSession stores, to the update
        /// endpoint and returns the inherited helper's bool result.
        /// </summary>
        public async Task<bool> Update()
        {
            var json = JsonConvert.SerializeObject(this);
            return await UpdateAsync<bool>("UpdateLaundryClubSubscription", json);
        }
    }
}
