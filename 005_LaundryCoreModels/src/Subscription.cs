/*
 * Holds one subscription: the plans it bundles, its term in months, payment details and its
 * pricing. The same object is cached in SecureStorage and posted to the API through the inherited
 * AddAsync, GetAsync, ListAsync and UpdateAsync helpers. Totals are not stored; UpdatePrice
 * derives them from each plan's price tiers, so it must run after SubscriptionPlans, Months and
 * Discount are set and before any Formatted price is read. UpdateCredit and
 * GetFirstCreditExpiresDate work from the same plan list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading.Tasks;
using Laundry.Core.Models.Iugu;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Opt-in serialization writes only members marked JsonProperty, so the computed totals, the
    /// flags and the delivery fee never go to storage or the API.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Subscription : MvxModel
    {
        /// <summary>
        /// Flat fee that UpdatePrice adds to the total only when bagTakeOut is false.
        /// </summary>
        private readonly decimal bagDeliveryPrice = 7.00M;

        [JsonProperty("idSubscription")]
        private string idSubscription;

        /// <summary>
        /// Chosen term; UpdatePrice uses it both to pick the matching price tier and to multiply
        /// recurring prices.
        /// </summary>
        [JsonProperty("months")]
        private int months;

        [JsonProperty("expiresAt")]
        private DateTime? expiresAt;

        [JsonProperty("idPaymentMethod")]
        private int idPaymentMethod;

        [JsonProperty("paymentToken")]
        private string paymentToken;

        [JsonProperty("pixCode")]
        private string pixCode;

        [JsonProperty("status")]
        private int status;

        [JsonProperty("timestamp")]
        private DateTime timestamp;

        [JsonProperty("cancelTimestamp")]
        private DateTime? cancelTimestamp;

        /// <summary>
        /// Serialized through the SubscriptionPlans property, which carries the JsonProperty
        /// attribute.
        /// </summary>
        private ObservableCollection<SubscriptionPlan> subscriptionPlans;

        /// <summary>
        /// The totals from here to recurrenceDiscountPrice are written only by UpdatePrice and stay
        /// zero until it runs.
        /// </summary>
        private decimal totalPrice;

        private decimal totalSubPrice;

        private decimal totalBagPrice;

        private decimal monthlyPrice;

        private decimal recurrencePrice;

        private decimal recurrenceDiscountPrice;

        private decimal discount;

        private bool hasRecurrence;

        private int recurrenceCount;

        public bool HasBagSmartDiscount;
        
        public bool HasBagPrimeDiscount;
        
        public bool HasBagFlexDiscount;

        private bool hasBagPlan;

        private List<Plan> auxPlans;

        private List<SubscriptionPlan> bagsHistory;

        [JsonProperty("creditExpiresAt")]
        private DateTime? creditExpiresAt;

        [JsonProperty("iuguCharge")]
        private IuguPaymentList iuguCharge;

        [JsonProperty("iuguInvoice")]
        private IuguInvoice iuguInvoice;

        public string IdSubscription
        {
            get => this.idSubscription;
            set => this.SetProperty(ref this.idSubscription, value);
        }

        public int Months
        {
            get => this.months;
            set => this.SetProperty(ref this.months, value);
        }

        public DateTime? ExpiresAt
        {
            get => this.expiresAt;
            set
            {
                this.SetProperty(ref this.expiresAt, value);
                // FormattedExpiresAt is derived from ExpiresAt, so its change is raised here as
                // well.
                this.RaisePropertyChanged(() => FormattedExpiresAt);
            }
        }

        public int IdPaymentMethod
        {
            get => this.idPaymentMethod;
            set => this.SetProperty(ref this.idPaymentMethod, value);
        }

        public string PaymentToken
        {
            get => this.paymentToken;
            set => this.SetProperty(ref this.paymentToken, value);
        }

        public string PixCode
        {
            get => this.pixCode;
            set => this.SetProperty(ref this.pixCode, value);
        }

        public int Status
        {
            get => this.status;
            set => this.SetProperty(ref this.status, value);
        }

        public DateTime Timestamp
        {
            get => this.timestamp;
            set => this.SetProperty(ref this.timestamp, value);
        }

        public DateTime? CancelTimestamp
        {
            get => this.cancelTimestamp;
            set => this.SetProperty(ref this.cancelTimestamp, value);
        }

        /// <summary>
        /// Uses the current culture for the month name; null when ExpiresAt is null.
        /// </summary>
        public string FormattedExpiresAt => this.ExpiresAt?.ToString("MMMM yyyy");

        [JsonProperty("subscriptionPlans")]
        public ObservableCollection<SubscriptionPlan> SubscriptionPlans
        {
            get => this.subscriptionPlans;
            // Assigning raises no change notification and does not recompute prices; call
            // UpdatePrice afterwards.
            set => this.subscriptionPlans = value;
        }

        public decimal BagDeliveryPrice => this.bagDeliveryPrice;

        public decimal Discount
        {
            get => this.discount;
            set => this.SetProperty(ref this.discount, value);
        }

        /// <summary>
        /// Formats in Brazilian currency, e.g. 1234.5 becomes "R$ 1.234,50".
        /// </summary>
        public string FormattedTotalPrice => this.totalPrice.ToString("C", new CultureInfo("pt-BR"));

        public string FormattedSubTotalPrice => this.totalSubPrice.ToString("C", new CultureInfo("pt-BR"));

        public string FormattedTotalBagPrice => this.totalBagPrice.ToString("C", new CultureInfo("pt-BR"));

        public string FormattedMonthlyPrice => this.monthlyPrice.ToString("C", new CultureInfo("pt-BR"));

        public string FormattedRecurrencePrice => this.recurrencePrice.ToString("C", new CultureInfo("pt-BR"));

        public string FormattedRecurrenceDiscountPrice => this.recurrenceDiscountPrice.ToString("C", new CultureInfo("pt-BR"));

        public string FormattedBagDeliveryPrice => this.BagDeliveryPrice.ToString("C", new CultureInfo("pt-BR"));

        /// <summary>
        /// Setting Discount raises only Discount, so this string refreshes in the view only when
        /// something else raises it.
        /// </summary>
        public string FormattedDiscountPrice => this.Discount.ToString("C", new CultureInfo("pt-BR"));

        public bool HasRecurrence
        {
            get => this.hasRecurrence;
            set => this.SetProperty(ref this.hasRecurrence, value);
        }

        public int RecurrenceCount
        {
            get => this.recurrenceCount;
            set => this.SetProperty(ref this.recurrenceCount, value);
        }

        public bool HasBagPlan
        {
            get => this.hasBagPlan;
            set => this.SetProperty(ref this.hasBagPlan, value);
        }

        public List<Plan> AuxPlans
        {
            get => this.auxPlans;
            set => this.SetProperty(ref this.auxPlans, value);
        }

        public List<SubscriptionPlan> BagsHistory
        {
            get => this.bagsHistory;
            set => this.SetProperty(ref this.bagsHistory, value);
        }

        public DateTime? CreditExpiresAt
        {
            get => this.creditExpiresAt;
            set => this.SetProperty(ref this.creditExpiresAt, value);
        }

        public IuguPaymentList IuguCharge
        {
            get => this.iuguCharge;
            set => this.SetProperty(ref this.iuguCharge, value);
        }

        public IuguInvoice IuguInvoice
        {
            get => this.iuguInvoice;
            set => this.SetProperty(ref this.iuguInvoice, value);
        }

        public Subscription()
        {
        }

        /// <summary>
        /// Being async void, callers cannot await the write, so a GetSession right after may still
        /// read the previous value.
        /// </summary>
        public static async void SetSession(List<Subscription> subscriptions)
        {
            await SecureStorage.SetAsync("subscriptions", JsonConvert.SerializeObject(subscriptions));
        }

        public async void SetSubscriptionSession()
        {
            await SecureStorage.SetAsync("subscription", JsonConvert.SerializeObject(this));
        }

        /// <summary>
        /// Blocks on the storage read; GetSessionAsync awaits instead. Returns null when the key is
        /// missing or empty.
        /// </summary>
        public static List<Subscription> GetSession()
        {
            var subscriptions = SecureStorage.GetAsync("subscriptions").Result;

            if (!string.IsNullOrEmpty(subscriptions))
                return JsonConvert.DeserializeObject<List<Subscription>>(subscriptions);

            return null;
        }

        public static Subscription GetSubscriptionSession()
        {
            var subscription = SecureStorage.GetAsync("subscription").Result;

            if (!string.IsNullOrEmpty(subscription))
                return JsonConvert.DeserializeObject<Subscription>(subscription);

            return null;
        }

        public static async Task<List<Subscription>> GetSessionAsync()
        {
            var subscriptions = await SecureStorage.GetAsync("subscriptions");

            if (!string.IsNullOrEmpty(subscriptions))
                return JsonConvert.DeserializeObject<List<Subscription>>(subscriptions);

            return null;
        }

        public static async Task<Subscription> GetSubscriptionSessionAsync()
        {
            var subscription = await SecureStorage.GetAsync("subscription");

            if (!string.IsNullOrEmpty(subscription))
                return JsonConvert.DeserializeObject<Subscription>(subscription);

            return null;
        }

        /// <summary>
        /// Removes both the single-subscription key and the list key.
        /// </summary>
        public static void ClearSession()
        {
            SecureStorage.Remove("subscription");
            SecureStorage.Remove("subscriptions");
        }

        /// <summary>
        /// Walks every tier of every plan by RangeEnd: 0 is a one-off price, 1 a monthly price, and
        /// a tier equal to Months the price for the chosen term. Example with Months 3 and one
        /// recurring bag-smart plan of quantity 2 with tiers 1→50 and 3→45: subtotal 300, monthly
        /// 100, total 270, bag total 270, recurrence 270, recurrence discount 270 − 100×3 = −30,
        /// and with bagTakeOut false the total becomes 277.
        /// </summary>
        public void UpdatePrice(bool bagTakeOut = true)
        {
            // Resetting first keeps repeated calls from adding on top of earlier totals.
            totalPrice = 0.0M;
            totalSubPrice = 0.0M;
            totalBagPrice = 0.0M;
            monthlyPrice = 0.0M;
            recurrencePrice = 0.0M;
            recurrenceDiscountPrice = 0.0M;
            this.RecurrenceCount = 0;
            this.HasBagPlan = false;
            foreach (SubscriptionPlan subscriptionPlan in this.SubscriptionPlans)
            {
                // Once true it stays true for the rest of the loop; it turns true only for a
                // recurring bag-smart or bag-prime plan.
                this.HasBagPlan = (!this.HasBagPlan) ? ((subscriptionPlan.Plan.Identifier == Constant.Plan.IDENTIFIER_BAG_SMART || subscriptionPlan.Plan.Identifier == Constant.Plan.IDENTIFIER_BAG_PRIME) && subscriptionPlan.Recurrence || this.HasBagPlan) : this.HasBagPlan;
                foreach (PlanPrice planPrice in subscriptionPlan.Plan.PlanPrices)
                {
                    // One-off tiers count once in total and subtotal, and in the recurrence price
                    // only for recurring plans.
                    if (planPrice.RangeEnd == 0)
                    {
                        this.totalPrice += (decimal)subscriptionPlan.Quantity * planPrice.Price;
                        this.totalSubPrice += (decimal)subscriptionPlan.Quantity * planPrice.Price;
                        this.recurrencePrice += subscriptionPlan.Recurrence ? (decimal)subscriptionPlan.Quantity * planPrice.Price : decimal.Zero;
                    }

                    // When Months is 1 a tier with RangeEnd 1 also passes the check below, so it
                    // is counted in both blocks.
                    if (planPrice.RangeEnd == 1)
                    {
                        // The subtotal prices recurring plans at the monthly rate for the whole
                        // term, which the total below instead takes from the term tier.
                        this.totalSubPrice += subscriptionPlan.Recurrence ? (decimal)subscriptionPlan.Quantity * planPrice.Price * (decimal)this.Months : (decimal)subscriptionPlan.Quantity * planPrice.Price;
                        this.monthlyPrice += subscriptionPlan.Plan.Identifier == Constant.Plan.IDENTIFIER_BAG_SMART || subscriptionPlan.Plan.Identifier == Constant.Plan.IDENTIFIER_BAG_PRIME ? (decimal)subscriptionPlan.Quantity * planPrice.Price : decimal.Zero;
                    }

                    // A term tier matches only when its RangeEnd equals Months exactly; a plan
                    // with no such tier adds nothing here.
                    if (planPrice.RangeEnd == this.Months)
                    {
                        this.totalPrice += subscriptionPlan.Recurrence ? (decimal)subscriptionPlan.Quantity * planPrice.Price * (decimal)this.Months : (decimal)subscriptionPlan.Quantity * planPrice.Price;
                        this.totalBagPrice += subscriptionPlan.Plan.Identifier == Constant.Plan.IDENTIFIER_BAG_SMART || subscriptionPlan.Plan.Identifier == Constant.Plan.IDENTIFIER_BAG_PRIME ? (decimal)subscriptionPlan.Quantity * planPrice.Price * (decimal)this.Months : decimal.Zero;
                        this.recurrencePrice += subscriptionPlan.Recurrence ? (decimal)subscriptionPlan.Quantity * planPrice.Price * (decimal)this.Months : decimal.Zero;
                    }
                }
                this.RecurrenceCount += (subscriptionPlan.Recurrence ? 1 : 0);
            }

            // The gap between the term-priced bag total and paying the monthly rate for each
            // month; negative when the term tier is cheaper, as in −30 above.
            this.recurrenceDiscountPrice = this.HasBagPlan && this.Months > 1 ? totalBagPrice - monthlyPrice * (decimal)this.Months : decimal.Zero;
            // Nothing clamps these, so a discount larger than the sums leaves negative totals; the
            // recurrence price is not discounted.
            totalSubPrice -= this.Discount;
            totalPrice -= this.Discount;

            // Applied after the discount, so the delivery fee is never reduced by it.
            this.totalPrice += bagTakeOut ? decimal.Zero : this.BagDeliveryPrice;

            this.HasRecurrence = this.RecurrenceCount > 0;

            // The backing fields are written directly, so each formatted string is raised by hand;
            // the discount and delivery strings are not raised here.
            this.RaisePropertyChanged(() => FormattedMonthlyPrice);
            this.RaisePropertyChanged(() => FormattedTotalPrice);
            this.RaisePropertyChanged(() => FormattedSubTotalPrice);
            this.RaisePropertyChanged(() => FormattedTotalBagPrice);
            this.RaisePropertyChanged(() => FormattedRecurrencePrice);
            this.RaisePropertyChanged(() => FormattedRecurrenceDiscountPrice);
        }

        /// <summary>
        /// Recounts recurring plans and lets each plan refresh its own credit; prices are left
        /// untouched.
        /// </summary>
        public void UpdateCredit()
        {
            this.RecurrenceCount = 0;
            foreach (SubscriptionPlan subscriptionPlan in this.SubscriptionPlans)
            {
                this.RecurrenceCount += (subscriptionPlan.Recurrence ? 1 : 0);
                subscriptionPlan.UpdateCredit();
            }

            this.HasRecurrence = this.RecurrenceCount > 0;
        }

        public DateTime? GetFirstCreditExpiresDate()
        {
            // Starting one year ahead means a subscription with no credits returns now plus 12
            // months.
            DateTime? creditExpiresAt = DateTime.Now.AddMonths(12);
            foreach (SubscriptionPlan subscriptionPlan in this.SubscriptionPlans)
            {
                foreach (PlanCredit planCredit in subscriptionPlan.PlanCredits)
                {
                    // A credit with a null ExpiresAt makes the comparison false, so it keeps the
                    // current value; the result is therefore never null.
                    creditExpiresAt = creditExpiresAt > planCredit.ExpiresAt ? planCredit.ExpiresAt : creditExpiresAt;
                }
            }

            return creditExpiresAt;
        }

        public async Task<Subscription> Add()
        {
            // The value stored under "authual" is appended to the endpoint; if nothing is stored,
            // null concatenates as empty and the bare endpoint is used.
            var subscription = await SecureStorage.GetAsync("authual");
            string subscriptionJson = JsonConvert.SerializeObject(this);
            return await AddAsync<Subscription>(Constant.Api.SUBSCRIPTION + subscription, subscriptionJson);
        }

        public async Task<Subscription> Get()
        {
            // Requires IdSubscription to be set; it is appended to the endpoint.
            return await GetAsync<Subscription>(Constant.Api.SUBSCRIPTION_WITH_PLAN + this.IdSubscription);
        }

        public async Task<List<Subscription>> List()
        {
            // Uses no state of this instance; any Subscription can serve as the caller.
            return await ListAsync<List<Subscription>>(Constant.Api.SUBSCRIPTION_LIST);
        }

        public async Task<bool> Update()
        {
            string subscriptionJson = JsonConvert.SerializeObject(this);
            return await UpdateAsync(Constant.Api.SUBSCRIPTION_UPDATE, subscriptionJson);
        }

        public async Task<bool> Cancel()
        {
            string subscriptionJson = JsonConvert.SerializeObject(this);
            // Sends the same serialized body as Update; only the endpoint differs.
            return await UpdateAsync(Constant.Api.SUBSCRIPTION_CANCEL, subscriptionJson);
        }
    }
}
