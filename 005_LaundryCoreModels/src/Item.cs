/*
 * Represents one item of an order as a bindable model whose attributed private fields map to JSON,
 * including a nested Subcategory object. FirstItem and LastItem are extra flags with no JSON
 * attribute, so they are set only in code and never serialized. The instance methods do not return
 * items: List fetches one Order using this item's IdOrder, while ListBasket and ListHistory fetch
 * lists of orders, all through the inherited ListAsync.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Laundry.Core.Utils;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Item
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Item : MvxModel
    {
        #region Atributes
        [JsonProperty("idItem")] private string _idItem;
        [JsonProperty("idOrder")] private string _idOrder;
        [JsonProperty("idQRCode")] private string _idQRCode;
        [JsonProperty("idSubcategory")] private string _idSubcategory;
        /// <summary>
        /// Price and Credits are decimal, so amounts keep exact decimal fractions without binary
        /// floating-point rounding.
        /// </summary>
        [JsonProperty("price")] private decimal _price;
        [JsonProperty("credits")] private decimal _credits;
        [JsonProperty("attachedStatus")] private int _attachedStatus;
        [JsonProperty("charge")] private bool _charge;
        [JsonProperty("countId")] private int _countId;
        /// <summary>
        /// Nullable, so a missing or null timestamp in the JSON stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("timestamp")] private DateTime? _timestamp;
        /// <summary>
        /// Starts as an empty Subcategory, so a new Item returns a non-null Subcategory until JSON
        /// null or the setter replaces it.
        /// </summary>
        [JsonProperty("subcategory")] private Subcategory _subcategory = new Subcategory();

        /// <summary>
        /// Having no JsonProperty attribute, these two flags are skipped by OptIn serialization and
        /// are false after deserializing.
        /// </summary>
        private bool _firstItem;
        private bool _lastItem;
        #endregion

        #region Properties
        /// <summary>
        /// Item identification number
        /// </summary>
        public string IdItem
        {
            get
            {
                return _idItem;
            }
            set
            {
                SetProperty(ref _idItem, value);
            }
        }
        /// <summary>
        /// Order identification number
        /// </summary>
        public string IdOrder
        {
            get
            {
                return _idOrder;
            }
            set
            {
                SetProperty(ref _idOrder, value);
            }
        }
        /// <summary>
        /// QRCode identification number
        /// </summary>
        public string IdQRCode
        {
            get
            {
                return _idQRCode;
            }
            set
            {
                SetProperty(ref _idQRCode, value);
            }
        }
        /// <summary>
        /// Subcategory identification number
        /// </summary>
        public string IdSubcategory
        {
            get
            {
                return _idSubcategory;
            }
            set
            {
                SetProperty(ref _idSubcategory, value);
            }
        }
        /// <summary>
        /// Item price
        /// </summary>
        public decimal Price
        {
            get
            {
                return _price;
            }
            set
            {
                SetProperty(ref _price, value);
            }
        }
        /// <summary>
        /// Item credits
        /// </summary>
        public decimal Credits
        {
            get
            {
                return _credits;
            }
            set
            {
                SetProperty(ref _credits, value);
            }
        }
        /// <summary>
        /// Item status when is attach to order
        /// </summary>
        public int AttachedStatus
        {
            get
            {
                return _attachedStatus;
            }
            set
            {
                SetProperty(ref _attachedStatus, value);
            }
        }
        /// <summary>
        /// Charge if one paid service
        /// </summary>
        public bool Charge
        {
            get
            {
                return _charge;
            }
            set
            {
                SetProperty(ref _charge, value);
            }
        }
        /// <summary>
        /// Count identification
        /// </summary>
        public int CountId
        {
            get
            {
                return _countId;
            }
            set
            {
                SetProperty(ref _countId, value);
            }
        }
        /// <summary>
        /// Item timestamp
        /// </summary>
        public DateTime? Timestamp
        {
            get
            {
                return _timestamp;
            }
            set
            {
                SetProperty(ref _timestamp, value);
            }
        }
        /// <summary>
        /// Subcategory 
        /// </summary>
        public Subcategory Subcategory
        {
            get
            {
                return _subcategory;
            }
            set
            {
                SetProperty(ref _subcategory, value);
            }
        }

        public bool FirstItem
        {
            get
            {
                return _firstItem;
            }
            set
            {
                SetProperty(ref _firstItem, value);
            }
        }
        public bool LastItem
        {
            get
            {
                return _lastItem;
            }
            set
            {
                SetProperty(ref _lastItem, value);
            }
        }

        #endregion

        #region Constructors 
        public Item() { }
        #endregion

        #region Methods

        /// <summary>
        /// Return all items from specific order
        /// </summary>
        /// <returns>Order object</returns>
        public async Task<Order> List()
        {
            // The id is appended directly to Settings.ItemList: an IdOrder of "42" is concatenated
            // after that text, and a null IdOrder adds nothing, so the request falls back to the
            // bare Settings.ItemList value. The result is a single Order, not a list of items.
            return await ListAsync<Order>(Settings.ItemList + IdOrder);
        }

        /// <summary>
        /// List all my order
        /// </summary>
        /// <returns>List of Order</returns>
        public async Task<List<Order>> ListBasket()
        {
            // Reads no field of this item, so any Item instance, even a new one, makes the same
            // request.
            return await ListAsync<List<Order>>(Settings.OrderBasket);
        }

        /// <summary>
        /// List all my history
        /// </summary>
        /// <returns>List of Order</returns>
        public async Task<List<Order>> ListHistory(int month, int year)
        {
            // string.Format puts month in place of {0} and year in place of {1} in
            // Settings.ItemHistory. Neither value is range-checked, so a month of 13 passes
            // through as is, and a placeholder above {1} in that text would make string.Format
            // throw FormatException.
            return await ListAsync<List<Order>>(string.Format(Settings.ItemHistory, month, year));
        }

        #endregion
    }
}
