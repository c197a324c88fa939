/*
 * Represents one category with its subcategories and price tiers, plus state used while a quantity
 * is picked. Fields with JsonProperty come from JSON; FirstItem, LastItem, PlanType,
 * SubcategoriesText and CalculatorQty are never serialized. The plus, minus and info commands
 * change no value themselves: each publishes a message carrying this instance through the
 * messenger resolved in the constructor, and handling is left to subscribers. Several read-only
 * properties derive from CategoryPrices and CalculatorQty and are re-raised from those setters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Laundry.Core.Messages;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace Laundry.Core.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Category : MvxModel
    {
        [JsonProperty("idCategory")]
        private string _IdCategory;

        [JsonProperty("name")]
        private string _Name;

        [JsonProperty("description")]
        private string _Description;

        [JsonProperty("quantity")]
        private int _Quantity;

        private bool _FirstItem;

        private bool _LastItem;

        private int _PlanType;

        [JsonProperty("subcategories")]
        private List<Subcategory> _Subcategories;

        [JsonProperty("categoryPrice")]
        private CategoryPrice _CategoryPrice;

        /// <summary>
        /// Starts as an empty list for when the JSON has no such key; the derived getters below
        /// still check for null because the setter can store null.
        /// </summary>
        [JsonProperty("categoryPrices")]
        private List<CategoryPrice> _CategoryPrices = new List<CategoryPrice>();

        private string _SubcategoriesText;

        private int _CalculatorQty;

        #region Public Properties

        public string IdCategory { get => _IdCategory; set => SetProperty(ref _IdCategory, value); }        
        public string Name { get => _Name; set => SetProperty(ref _Name, value); }
        public string Description { get => _Description; set => SetProperty(ref _Description, value); }
        public int Quantity { get => _Quantity; set => SetProperty(ref _Quantity, value); }
        public string FormattedQuantity
        {
            // The 0 placeholder keeps a digit for zero, so 0 shows as "0" and 12 as "12".
            get => Quantity.ToString("#0");
        }

        public bool FirstItem { get => _FirstItem; set => SetProperty(ref _FirstItem, value); }

        public bool LastItem { get => _LastItem; set => SetProperty(ref _LastItem, value); }

        public int PlanType { get => _PlanType; set => SetProperty(ref _PlanType, value); }

        public List<Subcategory> Subcategories { get => _Subcategories; set => SetProperty(ref _Subcategories, value); }

        public CategoryPrice CategoryPrice { get => _CategoryPrice; set => SetProperty(ref _CategoryPrice, value); }

        public List<CategoryPrice> CategoryPrices { get => _CategoryPrices; set { SetProperty(ref _CategoryPrices, value); RaisePropertyChanged(() => CategoryPriceChange); } }

        /// <summary>
        /// Compares the first two price tiers; a null list or one with fewer than two entries has no
        /// price change. It is raised whenever CategoryPrices is set.
        /// </summary>
        public bool CategoryPriceChange { get => CategoryPricesCount > 1 && CategoryPrices[0].Price != CategoryPrices[1].Price; }

        /// <summary>
        /// Zero for a null list, which lets CategoryPriceChange index the first two entries only
        /// when at least two exist.
        /// </summary>
        public int CategoryPricesCount { get => CategoryPrices == null ? 0 : CategoryPrices.Count; }

        /// <summary>
        /// Uses the last tier's price, formatted with no decimals and the es-CL group separator, so
        /// 12500 becomes "12.500"; a null or empty list gives an empty string.
        /// </summary>
        public string CategoryPricesFormattedPrice { get => CategoryPrices != null && CategoryPrices?.Count > 0 ? CategoryPrices[CategoryPrices.Count - 1].Price.ToString("n0", new CultureInfo("es-cl")) : string.Empty; }

        public string SubcategoriesText { get => _SubcategoriesText; set => SetProperty(ref _SubcategoriesText, value); }

        public bool ShowMinus { get => CalculatorQty > 0; }

        /// <summary>
        /// ShowMinus is derived from this value, so it is raised here; it is true only for
        /// quantities above zero.
        /// </summary>
        public int CalculatorQty { get => _CalculatorQty; set { SetProperty(ref _CalculatorQty, value); RaisePropertyChanged(() => ShowMinus); } }
        
        #endregion

        #region Commands

        private IMvxCommand plusQuantity;
        public IMvxCommand PlusQuantityCommand
        {
            get
            {
                // Created on first access and reused afterwards, so every binding gets the same
                // command instance.
                plusQuantity = plusQuantity ?? new MvxCommand(DoPlusQuantity);
                return plusQuantity;
            }
        }

        private IMvxCommand minusQuantity;
        public IMvxCommand MinusQuantityCommand
        {
            get
            {
                minusQuantity = minusQuantity ?? new MvxCommand(DoMinusQuantity);
                return minusQuantity;
            }
        }

        private IMvxCommand piecesInfo;
        public IMvxCommand PiecesInfoCommand
        {
            get
            {
                piecesInfo = piecesInfo ?? new MvxCommand(DoPiecesInfo);
                return piecesInfo;
            }
        }

        #endregion

        #region "Messenger"

        private readonly MvvmCross.Plugin.Messenger.IMvxMessenger messenger;

        #endregion

        #region Constructor

        public Category()
        {
            // Resolved from the IoC container on every construction, including each instance
            // Json.NET creates while deserializing, so the container must already hold a
            // messenger.
            this.messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
        }

        #endregion

        #region Methods

        public async Task<List<Category>> List()
        {
            return await ListAsync<List<Category>>();
        }

        private void DoMinusQuantity()
        {
            // The message carries this instance as payload and Category as the sender type;
            // CalculatorQty is not changed here.
            messenger.Publish(new CategoryMinusMessage(typeof(Category), this));
        }

        private void DoPlusQuantity()
        {
            messenger.Publish(new CategoryPlusMessage(typeof(Category), this));
        }

        private void DoPiecesInfo()
        {
            messenger.Publish(new CategoryInfoMessage(typeof(Category), this));
        }

        #endregion
    }
}
