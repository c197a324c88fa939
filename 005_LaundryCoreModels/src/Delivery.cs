/*
 * Holds one delivery record as a bindable model whose private fields are its only JSON members,
 * and keeps a copy of a whole list of them in the device's secure storage under the key
 * "Deliveries". SetSession writes that list as JSON. GetSession and GetSessionAsync read it back,
 * or return null when nothing is stored. ClearSession deletes it, and List fetches deliveries
 * through the inherited ListAsync.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Delivery
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Delivery : MvxModel
    {
        #region Atributes
        /// <summary>
        /// With MemberSerialization.OptIn only these attributed fields go to and from JSON; the
        /// properties below, Total included, are not serialized.
        /// </summary>
        [JsonProperty("idDelivery")] private string _idDelivery;
        [JsonProperty("quantity")] private int _quantity;
        [JsonProperty("used")] private int _used;
        [JsonProperty("period")] private bool _period;
        [JsonProperty("status")] private int _status;
        #endregion

        #region Properties
        /// <summary>
        /// Delivery identification number
        /// </summary>
        public string IdDelivery
        {
            get
            {
                return _idDelivery;
            }
            set
            {
                SetProperty(ref _idDelivery, value);
            }
        }
        /// <summary>
        /// Delivery quantity number
        /// </summary>
        public int Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                SetProperty(ref _quantity, value);
                // Total has no field or setter of its own, so a change to Quantity or Used must
                // also announce Total for bound views to refresh it.
                RaisePropertyChanged(() => Total);
            }
        }
        /// <summary>
        /// Delivery used number
        /// </summary>
        public int Used
        {
            get
            {
                return _used;
            }
            set
            {
                SetProperty(ref _used, value);
                RaisePropertyChanged(() => Total);
            }
        }
        /// <summary>
        /// Delivery total number
        /// </summary>
        public int Total
        {
            get
            {
                // Computed on each read with no clamping: Quantity 10 and Used 3 give 7, while
                // Quantity 10 and Used 12 give -2.
                return this.Quantity - this.Used;
            }
        }
        /// <summary>
        /// Delivery monthly period
        /// </summary>
        public bool Period
        {
            get
            {
                return _period;
            }
            set
            {
                SetProperty(ref _period, value);
            }
        }
        /// <summary>
        /// Delivery status number
        /// </summary>
        public int Status
        {
            get
            {
                return _status;
            }
            set
            {
                SetProperty(ref _status, value);
            }
        }
        #endregion

        #region Constructors 
        public Delivery() { }
        #endregion

        #region Static Methods
        /// <summary>
        /// Callers receive no Task, so a read started right after this call may run before the
        /// write completes.
        /// </summary>
        public static async void SetSession(List<Delivery> deliveries)
        {
            // A null list serializes to the JSON text null, which GetSession later turns back into
            // null; Total is rebuilt from Quantity and Used after reading.
            await SecureStorage.SetAsync("Deliveries", JsonConvert.SerializeObject(deliveries));
        }

        public static List<Delivery> GetSession()
        {
            // Waits on the storage read synchronously; GetSessionAsync awaits it instead and gives
            // the same result.
            string deliveries = SecureStorage.GetAsync("Deliveries").Result;

            // A missing key (null) and an empty string both yield null without attempting to
            // deserialize.
            if (!string.IsNullOrEmpty(deliveries))
            {
                return JsonConvert.DeserializeObject<List<Delivery>>(deliveries);
            }

            return null;
        }

        public static async Task<List<Delivery>> GetSessionAsync()
        {
            string deliveries = await SecureStorage.GetAsync("Deliveries");

            if (!string.IsNullOrEmpty(deliveries))
            {
                return JsonConvert.DeserializeObject<List<Delivery>>(deliveries);
            }

            return null;
        }

        public static void ClearSession()
        {
            // After removal both getters return null until SetSession stores a list again.
            SecureStorage.Remove("Deliveries");
        }
        #endregion

        #region Methods
        /// <summary>
        /// List deliveries available from specific establishment
        /// </summary>
        /// <returns>List of Delivery</returns>
        public async Task<List<Delivery>> List()
        {
            // Uses no field of this instance; the request depends only on Settings.DeliveryList
            // and the List<Delivery> result type.
            return await ListAsync<List<Delivery>>(Settings.DeliveryList);
        }
        #endregion
    }
}
