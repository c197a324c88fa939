/*
 * Describes one laundry package plan as a bindable model filled from JSON. Money is held as
 * decimal and also offered as display strings: the whole price in Brazilian currency format, and
 * the per-piece price split into a reais part and a cents part. The setters announce these derived
 * strings whenever their source changes. List fetches the plans for a service and a unit, while
 * Selected lives only in memory for the UI.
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
    [JsonObject(MemberSerialization.OptIn)]
    public class PackagePlan : MvxModel
    {
        [JsonProperty("idPackagePlan")]
        private string idPackagePlan;

        [JsonProperty("idLaundryUnit")]
        private string idLaundryUnit;

        [JsonProperty("name")]
        private string name;

        [JsonProperty("price")]
        private decimal price;

        [JsonProperty("totalPieces")]
        private int totalPieces;

        [JsonProperty("pricePerPiece")]
        private decimal pricePerPiece;

        [JsonProperty("days")]
        private int days;

        [JsonProperty("whatsIncluded")]
        private Text whatsIncluded = new Text();

        [JsonProperty("bedding")]
        private Text bedding = new Text();

        [JsonProperty("whatsNotIncluded")]
        private Text whatsNotIncluded = new Text();

        [JsonProperty("bestSeller")]
        private bool bestSeller;

        [JsonProperty("service")]
        private int service;

        [JsonProperty("quantity")]
        private int quantity;

        [JsonProperty("percent")]
        private double percent;

        /// <summary>
        /// Has no JsonProperty, so under OptIn the selection is never written to or read from JSON.
        /// </summary>
        private bool selected;

        public string IdPackagePlan { get => idPackagePlan; set => SetProperty(ref idPackagePlan, value); }

        public string IdLaundryUnit { get => idLaundryUnit; set => SetProperty(ref idLaundryUnit, value); }

        public string Name { get => name; set => SetProperty(ref name, value); }

        public decimal Price
        {
            get => price;
            set
            {
                SetProperty(ref price, value);
                RaisePropertyChanged(nameof(FormattedPrice));
            }
        }
        /// <summary>
        /// The culture is fixed to pt-BR whatever the device uses; for example, 1234.5 yields the
        /// real sign followed by 1.234,50.
        /// </summary>
        public string FormattedPrice => Price.ToString("C2", new CultureInfo("pt-BR"));

        public int TotalPieces { get => totalPieces; set => SetProperty(ref totalPieces, value); }

        public decimal PricePerPiece
        {
            get => pricePerPiece;
            set
            {
                SetProperty(ref pricePerPiece, value);
                RaisePropertyChanged(nameof(FormattedPricePerPieceReais));
                RaisePropertyChanged(nameof(FormattedPricePerPieceCents));
            }
        }

        /// <summary>
        /// The cast truncates toward zero, so 12.75 gives "12".
        /// </summary>
        public string FormattedPricePerPieceReais => (int)PricePerPiece + "";
        /// <summary>
        /// The remainder by 1 keeps the fraction, and 0.75 times 100 is 75. D2 pads to two digits,
        /// so 12.05 gives "05". Digits past the cents are cut, so 12.999 gives "99".
        /// </summary>
        public string FormattedPricePerPieceCents => ((int)(PricePerPiece % 1 * 100)).ToString("D2");


        public int Days { get => days; set => SetProperty(ref days, value); }

        public Text WhatsIncluded { get => whatsIncluded; set => SetProperty(ref whatsIncluded, value); }

        public Text Bedding { get => bedding; set => SetProperty(ref bedding, value); }

        public Text WhatsNotIncluded { get => whatsNotIncluded; set => SetProperty(ref whatsNotIncluded, value); }

        public bool BestSeller { get => bestSeller; set => SetProperty(ref bestSeller, value); }

        public int Service { get => service; set => SetProperty(ref service, value); }

        public int Quantity
        {
            get => quantity;
            set
            {
                SetProperty(ref quantity, value);
                RaisePropertyChanged(nameof(MaxQuantity));
            }
        }

        /// <summary>
        /// This is the smaller of Quantity and TotalPieces; Quantity 12 with TotalPieces 10 gives
        /// 10.
        /// </summary>
        public int MaxQuantity => Quantity <= TotalPieces ? Quantity: TotalPieces;

        public double Percent { get => percent; set => SetProperty(ref percent, value); }

        public bool Selected { get => selected; set => SetProperty(ref selected, value); }

        public PackagePlan()
        {

        }

        public async Task<List<PackagePlan>> List(int service, string idLaundryUnit)
        {
            // Uses the arguments, not this instance's fields of the same names. For example,
            // service 2 with UI culture pt-BR and unit "u1" requests
            // laundry/PackagePlan/2/pt-BR/u1, so the path changes with the device language.
            return await ListAsync<List<PackagePlan>>(string.Format("laundry/PackagePlan/{0}/{1}/{2}", service, CultureInfo.CurrentUICulture.Name, idLaundryUnit));
        }
    }
}
