using a;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Opt-in serialization also governs what SetSession stores, so "selected" is saved in the
    /// cached list along with the service data.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CreditsPlan : MvxModel
    {
        [JsonProperty("idCreditsPlan")]
        private string idCreditsPlan;

        [JsonProperty("idLaundryUnit")]
        private string idLaundryUnit;

        [JsonProperty("price")]
        private decimal price;

        [JsonProperty("credits")]
        private decimal credits;

        [JsonProperty("months")]
        private int months;

        [JsonProperty("delivery")]
        private bool delivery;

        [JsonProperty("discountPercent")]
        private float discountPercent;

        [JsonProperty("status")]
        private int status;

        /// <summary>
        /// Stays null when the payload has no "categories"; callers must check before iterating.
        /// </summary>
        [JsonProperty("categories")]
        private List<Category> categories;

        [JsonProperty("selected")]
        private bool selected;

        /// <summary>
        /// Id in database.
        /// </summary>
        public string IdCreditsPlan { get => idCreditsPlan; set => SetProperty(ref idCreditsPlan, value); }

        /// <summary>
        /// To be used when multiple Laundry Units try to share the same webservice.
        /// </summary>
        public string IdLaundryUnit { get => idLaundryUnit; set => SetProperty(ref idLaundryUnit, value); }

        /// <summary>
        /// Price that'll be paid by customer.
        /// </summary>
        public decimal Price { get => price; set => SetProperty(ref price, value); }

        /// <summary>
        /// Credit given to customer when they buy the plan.
        /// </summary>
        public decimal Credits { get => credits; set => SetProperty(ref credits, value); }

        /// <summary>
        /// Duration in Months.
        /// </summary>
        public int Months { get => months; set => SetProperty(ref months, value); }

        /// <summary>
        /// Deliver service included.
        /// </summary>
        public bool Delivery { get => delivery; set => SetProperty(ref delivery, value); }

        /// <summary>
        /// If customer are getting any discount, show it here.
        /// </summary>
        public float DiscountPercent { get => discountPercent; set => SetProperty(ref discountPercent, value); }

        /// <summary>
        /// 0 - Inactive
        /// 1 - Active
        /// </summary>
        public int Status { get => status; set => SetProperty(ref status, value); }

        /// <summary>
        /// Categories that be applied to Credits.
        /// </summary>
        public List<Category> Categories { get => categories; set => SetProperty(ref categories, value); }

        /// <summary>
        /// Just for UI.
        /// </summary>
        public bool Selected { get => selected; set => SetProperty(ref selected, value); }

        /// <summary>
        /// For UI Visualization.
        /// </summary>
        public string FormattedPrice => Price.ToString(lu.dov(), new CultureInfo(lu.dll()));

        /// <summary>
        /// For UI Visualization.
        /// </summary>
        public string FormattedCredits => Credits.ToString(lu.dye());

        /// <summary>
        /// For UI Visualization.
        /// </summary>
        public string FormattedDiscountPercent => string.Format(lu.dyf(), DiscountPercent) + lu.dyg();

        /// <summary>
        /// Parameterless constructor needed for deserialization.
        /// </summary>
        public CreditsPlan() { }
        /// <summary>
        /// Save User Credits in session
        /// </summary>
        public static async Task SetSession(List<CreditsPlan> creditsPlanList)
        {
            // The whole list is stored as one JSON string under a single key, replacing any
            // earlier list.
            await SecureStorage.SetAsync(lu.dyh(), JsonConvert.SerializeObject(creditsPlanList));
        }

        /// <summary>
        /// Get User Credits from session
        /// </summary>
        public static List<CreditsPlan> GetSession()
        {
            // Blocks on the async read with Result; called from a thread with a synchronization
            // context that the read needs, this can deadlock, so GetSessionAsync is the
            // non-blocking variant.
            string session = SecureStorage.GetAsync(lu.dyh()).Result;

            // Null or empty storage yields null rather than an empty list.
            if (!string.IsNullOrEmpty(session))
            {
                return JsonConvert.DeserializeObject<List<CreditsPlan>>(session);
            }
            return null;
        }

        /// <summary>
        /// Get User Credits from session
        /// </summary>
        public static async Task<List<CreditsPlan>> GetSessionAsync()
        {
            string session = await Xamarin.Essentials.SecureStorage.GetAsync(lu.dyh());

            if (!string.IsNullOrEmpty(session))
            {
                return JsonConvert.DeserializeObject<List<CreditsPlan>>(session);
            }
            return null;
        }

        /// <summary>
        /// Clear User CreditsPlan in session
        /// </summary>
        public static void ClearSession()
        {
            // Removes only the cached plan list; the user token under its own key is left in
            // place.
            SecureStorage.Remove(lu.dyh());
        }

        /// <summary>
        /// Get a list from CreditsPlan webservices.
        /// </summary>
        /// <returns>CreditsPlan List</returns>
        public async Task<List<CreditsPlan>> List(bool allPlans = false)
        {
            // Sent as 1 to request all plans and 0 otherwise; placed after the token in the format
            // string.
            var rndNumber = allPlans ? 1 : 0;
            var token = await SecureStorage.GetAsync(lu.dtr());

            return await ListAsync<List<CreditsPlan>>(string.Format(lu.eij(), token, rndNumber));
        }

        /// <summary>
        /// Get a list from CreditsPlan webservices.
        /// </summary>
        /// <returns>CreditsPlan List</returns>
        public async Task<List<CreditsPlan>> ListHome()
        {
            // Uses the same stored token as List but no plan flag; a missing token is appended as
            // empty text.
            var token = await SecureStorage.GetAsync(lu.dtr());
            return await ListAsync<List<CreditsPlan>>(lu.eik() + token);
        }
    }
}
