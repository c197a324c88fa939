   /*
    * Holds one subscription to a plan with its credits and QR code, and keeps the list of active
    * plans in secure storage as JSON under "active_plans". Setters go through SetProperty and also
    * notify the formatted strings that depend on them, and assigning PlanCredits recounts
    * TotalCredit. SetSession writes the list that GetSession or GetSessionAsync read back and
    * ClearSession deletes; reads return null while nothing is stored.
    */
   using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Opt-in serialization maps only fields marked JsonProperty, so orderQuantity and the Bag
    /// flags never reach JSON, and deserialization fills the private fields without running the
    /// setters.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SubscriptionPlan : MvxModel
    {
        [JsonProperty("idSubscriptionPlan")]
        private String idSubscriptionPlan;
        [JsonProperty("quantity")]
        private int quantity = 1;
        [JsonProperty("recurrence")]
        private Boolean recurrence = true;
        [JsonProperty("timestamp")]
        private DateTime timestamp;
        [JsonProperty("plan")]
        private Plan plan;
        [JsonProperty("planCredits")]
        private List<PlanCredit> planCredits = new List<PlanCredit>();
        [JsonProperty("planQRCode")]
        private PlanQRCode planQRCode;

        [JsonProperty("totalCredit")]
        private int totalCredit;

        private int orderQuantity;

        public Boolean BagSmartSelected;
        public Boolean BagPrimeSelected;

        public string IdSubscriptionPlan { get => idSubscriptionPlan; set => SetProperty(ref idSubscriptionPlan, value); }
        /// <summary>
        /// A new quantity changes both the padded text and the total price, so both get change
        /// notices.
        /// </summary>
        public int Quantity { get => quantity;
            set {
                SetProperty(ref quantity, value);
                RaisePropertyChanged(() => FormattedQuantity);
                RaisePropertyChanged(() => FormattedPrice);
            }
        }
        public Boolean Recurrence { get => recurrence;
            set {
                SetProperty(ref recurrence, value);
                RaisePropertyChanged(() => Recurrence);
            }
        }
        public DateTime Timestamp { get => timestamp; set => SetProperty(ref timestamp, value); }
        public Plan Plan { get => plan; set => SetProperty(ref plan, value); }
        /// <summary>
        /// Only assigning a new list recounts TotalCredit; after editing the list in place, call
        /// UpdateCredit.
        /// </summary>
        public List<PlanCredit> PlanCredits { get => planCredits;
            set {
                SetProperty(ref planCredits, value);
                this.UpdateCredit();
            }
        }
        public PlanQRCode PlanQRCode { get => planQRCode; set => SetProperty(ref planQRCode, value); }
        public int TotalCredit { get => totalCredit; set => SetProperty(ref totalCredit, value); }
        public int OrderQuantity { get => orderQuantity;
            set {
                SetProperty(ref orderQuantity, value);
                RaisePropertyChanged(() => FormattedOrderQuantity);
            }
        }

        /// <summary>
        /// Quantity times the plan's first price, e.g. 2 × 10.50 = 21.00, shown as Brazilian
        /// currency "R$ 21,00"; Plan needs at least one price.
        /// </summary>
        public string FormattedPrice => ((decimal)Quantity * Plan.PlanPrices[0].Price).ToString("c", new CultureInfo("pt-BR"));

        /// <summary>
        /// Pads to at least three digits, e.g. 7 becomes "007".
        /// </summary>
        public string FormattedQuantity => Quantity.ToString("D3");
        public string FormattedOrderQuantity => OrderQuantity.ToString("D3");



        public SubscriptionPlan()
        {
            // With the empty default credit list this sets TotalCredit to 0.
            UpdateCredit();
        }

        public async static void SetSession(List<SubscriptionPlan> subscriptionPlans)
        {
            await SecureStorage.SetAsync("active_plans", JsonConvert.SerializeObject(subscriptionPlans));
        }

        public static List<SubscriptionPlan> GetSession()
        {
            // Waits on the asynchronous read; GetSessionAsync is the awaitable form.
            var json = SecureStorage.GetAsync("active_plans").Result;

            if (!string.IsNullOrEmpty(json))
            {
                return JsonConvert.DeserializeObject<List<SubscriptionPlan>>(json);
            }
            return null;
        }

        public async static Task<List<SubscriptionPlan>> GetSessionAsync()
        {
            var json = await SecureStorage.GetAsync("active_plans");
            
            if (!string.IsNullOrEmpty(json))
            {
                return JsonConvert.DeserializeObject<List<SubscriptionPlan>>(json);
            }
            return null;
        }

        public static void ClearSession()
        {
            SecureStorage.Remove("active_plans");
        }

        /// <summary>
        /// Sums each credit's quantity minus used, e.g. (10, 3 used) and (5, 5 used) give 7 + 0 =
        /// 7.
        /// </summary>
        public void UpdateCredit()
        {
            TotalCredit = 0;
            foreach (PlanCredit pc in this.PlanCredits)
            {
                TotalCredit = TotalCredit + (pc.Quantity - pc.Used);
            }
        }

        /// <summary>
        /// List all BagHistory for a SubscriptionPlan
        /// </summary>
        public async Task<List<SubscriptionPlan>> ListBagsHistory()
        {
            return await ListAsync<List<SubscriptionPlan>>("SubscriptionPlan/BagHistory?idSubscriptionPlan=" + this.IdSubscriptionPlan);
        }

    }
}
