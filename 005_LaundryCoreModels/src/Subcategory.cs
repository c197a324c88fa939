/*
 * Models a priced subcategory read from JSON, with a quantity, numeric service and type codes, and
 * a nested category. The price setter raises two extra notifications. The two formatted price
 * getters read the same Price and differ only for zero. FirstItem and LastItem are not in the JSON
 * and are left for the caller to set.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Globalization;
using static Laundry.Core.Models.Enumerations;

namespace Laundry.Core.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Subcategory : MvxModel
    {
        [JsonProperty("idSubcategory")]
        private string _idSubcategory;
        public string IdSubcategory
        {
            get { return _idSubcategory; }
            set { SetProperty(ref _idSubcategory, value); }
        }

        [JsonProperty("idCategory")]
        private string _idCategory;
        public string IdCategory
        {
            get { return _idCategory; }
            set { SetProperty(ref _idCategory, value); }
        }

        [JsonProperty("name")]
        private string _name;
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        [JsonProperty("price")]
        private decimal _price;
        public decimal Price
        {
            get { return _price; }
            set { SetProperty(ref _price, value); RaisePropertyChanged(L.FormattedPrice); RaisePropertyChanged(L.FormattedPriceList); }
        }

        public string FormattedPrice
        {
            // A zero price returns L.Free instead of a currency string. Any other value, for
            // example 8m, becomes R$ 8,00 under a fresh pt-BR culture.
            get { return Price == 0 ? L.Free : Price.ToString("C", new CultureInfo("pt-br")); }
        }

        public string FormattedPriceList
        {
            // Uses the same zero test as FormattedPrice but returns L.Unavailable, so the two
            // getters diverge only at zero.
            get { return Price == 0 ? L.Unavailable : Price.ToString("C", new CultureInfo("pt-br")); }
        }

        [JsonProperty("service")]
        private int _service;
        public int Service
        {
            get { return _service; }
            set { SetProperty(ref _service, value); }
        }

        [JsonProperty("type")]
        private int _type;
        public int Type
        {
            get { return _type; }
            set { SetProperty(ref _type, value); }
        }

        [JsonProperty("quantity")]
        private int _quantity;
        public int Quantity
        {
            get { return _quantity; }
            set { SetProperty(ref _quantity, value); }
        }

        public string FormattedQuantity
        {
            // Quantity is an int, so "0.0" always adds one zero decimal, and 3 shows as 3.0 with
            // the current culture's separator.
            get { return Quantity.ToString("0.0"); }
        }

        /// <summary>
        /// Starts non-null, so Category is usable when the key is absent, but an explicit null in
        /// the JSON still replaces it with null.
        /// </summary>
        [JsonProperty("category")]
        private Category _category = new Category();
        public Category Category
        {
            get { return _category; }
            set { SetProperty(ref _category, value); }
        }

        private bool _firstItem;
        public bool FirstItem
        {
            get { return _firstItem; }
            set { SetProperty(ref _firstItem, value); }
        }

        private bool _lastItem;
        public bool LastItem
        {
            get { return _lastItem; }
            set { SetProperty(ref _lastItem, value); }
        }
    }
}
