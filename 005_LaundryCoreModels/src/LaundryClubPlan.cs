/*
 * Holds one subscription plan read from JSON, with explicit names per field; only fields marked
 * with JsonProperty are serialized, because of MemberSerialization.OptIn. Each setter stores its
 * value through SetProperty and then raises change notices for the read-only properties derived
 * from it, so views bound to formatted prices, piece totals or flags refresh along with the raw
 * value. The static session methods store and reload a whole collection of plans as one JSON
 * string under a single SecureStorage key. The instance List method builds an endpoint from its
 * arguments and the current UI culture and returns what ListAsync yields for it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    /// <summary>
    /// LaundryClubPlan Model Class
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class LaundryClubPlan : MvxModel
    {
        #region Private Properties

        /// <summary>
        /// [Json: idLaundryClubPlan]
        /// </summary>
        [JsonProperty(PropertyName = "idLaundryClubPlan")]
        string idLaundryClubPlan;

        /// <summary>
        /// [Json: idLaundryUnit]
        /// </summary>
        [JsonProperty(PropertyName = "idLaundryUnit")]
        string idLaundryUnit;

        /// <summary>
        /// [Json: name]
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        string name;

        /// <summary>
        /// [Json: price]
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        decimal price;

        /// <summary>
        /// [Json: originalPrice]
        /// </summary>
        [JsonProperty(PropertyName = "originalPrice")]
        decimal originalPrice;

        /// <summary>
        /// [Json: pricePerPiece]
        /// </summary>
        [JsonProperty(PropertyName = "pricePerPiece")]
        decimal pricePerPiece;

        /// <summary>
        /// [Json: pricePerAdditionalPiece]
        /// </summary>
        [JsonProperty(PropertyName = "pricePerAdditionalPiece")]
        decimal pricePerAdditionalPiece;

        /// <summary>
        /// [Json: totalPieces]
        /// </summary>
        [JsonProperty(PropertyName = "totalPieces")]
        int totalPieces;

        /// <summary>
        /// [Json: planIdentifier]
        /// </summary>
        [JsonProperty(PropertyName = "planIdentifier")]
        string planIdentifier;

        /// <summary>
        /// [Json: bonusQuantity]
        /// </summary>
        [JsonProperty(PropertyName = "bonusQuantity")]
        int bonusQuantity;

        /// <summary>
        /// [Json: deliveryQty]
        /// </summary>
        [JsonProperty(PropertyName = "deliveryQty")]
        int deliveryQty;

        /// <summary>
        /// [Json: bestSeller]
        /// </summary>
        [JsonProperty(PropertyName = "bestSeller")]
        bool bestSeller;

        /// <summary>
        /// [Json: service]
        /// </summary>
        [JsonProperty(PropertyName = "service")]
        int service;

        /// <summary>
        /// [Json: quantity]
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        int quantity;

        /// <summary>
        /// [Json: bonusItemsQuantity]
        /// </summary>
        [JsonProperty(PropertyName = "bonusItemsQuantity")]
        int bonusItemsQuantity;

        /// <summary>
        /// [Json: percent]
        /// </summary>
        [JsonProperty(PropertyName = "percent")]
        double percent;

        /// <summary>
        /// [Json: bonusPercent]
        /// </summary>
        [JsonProperty(PropertyName = "bonusPercent")]
        double bonusPercent;

        /// <summary>
        /// [Json: whatsIncluded]
        /// </summary>
        [JsonProperty(PropertyName = "whatsIncluded")]
        Text whatsIncluded = new Text();

        /// <summary>
        /// [Json: bedding]
        /// </summary>
        [JsonProperty(PropertyName = "bedding")]
        Text bedding = new Text();

        /// <summary>
        /// [Json: whatsNotIncluded]
        /// </summary>
        [JsonProperty(PropertyName = "whatsNotIncluded")]
        Text whatsNotIncluded = new Text();

        /// <summary>
        /// [Json: delivery]
        /// </summary>
        [JsonProperty(PropertyName = "delivery")]
        Text delivery = new Text();

        /// <summary>
        /// [Json: laundryUnitName]
        /// </summary>
        [JsonProperty(PropertyName = "laundryUnitName")]
        string laundryUnitName;

        /// <summary>
        /// [Property: currentPlan]
        /// </summary>
        bool currentPlan;

        /// <summary>
        /// [Property: selected]
        /// </summary>
        bool selected;

        #endregion

        #region Public Properties

        /// <summary>
        /// [Property: IdLaundryClubPlan]
        /// </summary>
        public string IdLaundryClubPlan
        {
            get { return idLaundryClubPlan; }
            set { SetProperty(ref idLaundryClubPlan, value); }
        }

        /// <summary>
        /// [Property: IdLaundryUnit]
        /// </summary>
        public string IdLaundryUnit
        {
            get { return idLaundryUnit; }
            set { SetProperty(ref idLaundryUnit, value); }
        }

        /// <summary>
        /// [Property: Name]
        /// </summary>
        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        /// <summary>
        /// [Property: Price]
        /// </summary>
        public decimal Price
        {
            get { return price; }
            set
            {
                SetProperty(ref price, value);
                // FormattedPrice has no backing field and is computed from Price, so it must be
                // announced here or bound text keeps showing the old amount.
                RaisePropertyChanged(() => FormattedPrice);
            }
        }

        /// <summary>
        /// [Property: FormattedPrice]
        /// </summary>
        public string FormattedPrice
        {
            // The pt-BR culture is used whatever the device culture is, so 1234.5 reads as "R$
            // 1.234,50", with a dot for thousands and a comma for decimals; a new CultureInfo is
            // built on every read.
            get { return Price.ToString("C2", new System.Globalization.CultureInfo("pt-BR")); }
        }

        /// <summary>
        /// [Property: OriginalPrice]
        /// </summary>
        public decimal OriginalPrice
        {
            get { return originalPrice; }
            set
            {
                SetProperty(ref originalPrice, value);
                RaisePropertyChanged(() => FormattedOriginalPrice);
            }
        }

        /// <summary>
        /// [Property: FormattedOriginalPrice]
        /// </summary>
        public string FormattedOriginalPrice
        {
            get { return OriginalPrice.ToString("C2", new System.Globalization.CultureInfo("pt-BR")); }
        }

        /// <summary>
        /// [Property: PricePerPiece]
        /// </summary>
        public decimal PricePerPiece
        {
            get { return pricePerPiece; }
            set
            {
                SetProperty(ref pricePerPiece, value);
                RaisePropertyChanged(() => FormattedPricePerPiece);
                // The whole-number and cents parts below are also computed from PricePerPiece, so
                // all three strings are announced together.
                RaisePropertyChanged(() => FormattedPricePerPieceReais);
                RaisePropertyChanged(() => FormattedPricePerPieceCents);
            }
        }

        /// <summary>
        /// [Property: FormattedPricePerPiece]
        /// </summary>
        public string FormattedPricePerPiece
        {
            get { return PricePerPiece.ToString("C2", new System.Globalization.CultureInfo("pt-BR")); }
        }

        /// <summary>
        /// [Property: FormattedPricePerPieceReais]
        /// </summary>
        public string FormattedPricePerPieceReais
        {
            // The int cast truncates toward zero and applies no culture formatting: 12.99 gives
            // "12" and 1234.5 gives "1234", with no thousands separator.
            get { return ((int)PricePerPiece).ToString(); }
        }

        /// <summary>
        /// [Property: FormattedPricePerPieceCents]
        /// </summary>
        public string FormattedPricePerPieceCents
        {
            get {
                // Decimal % 1 keeps only the fraction, with the sign of the price: 12.99 gives
                // 0.99, then 99.00, then "99". "D2" pads single digits, so 12.05 gives "05".
                // Digits past the second decimal are cut off, not rounded: 12.999 gives 99.9,
                // which becomes "99".
                var cents = (PricePerPiece % 1) * 100;
                return ((int)cents).ToString("D2");
            }
        }

        /// <summary>
        /// [Property: PricePerAdditionalPiece]
        /// </summary>
        public decimal PricePerAdditionalPiece
        {
            get { return pricePerAdditionalPiece; }
            set
            {
                SetProperty(ref pricePerAdditionalPiece, value);
                RaisePropertyChanged(() => FormattedPricePerAdditionalPiece);
            }
        }

        /// <summary>
        /// [Property: FormattedPricePerAdditionalPiece]
        /// </summary>
        public string FormattedPricePerAdditionalPiece
        {
            get { return PricePerAdditionalPiece.ToString("C2", new System.Globalization.CultureInfo("pt-BR")); }
        }

        /// <summary>
        /// [Property: TotalPieces]
        /// </summary>
        public int TotalPieces
        {
            get { return totalPieces; }
            set
            {
                SetProperty(ref totalPieces, value);
                // TotalPieces feeds PiecesAndBonus, MaxQuantity and IsTrial, so each of them is
                // announced whenever the count changes.
                RaisePropertyChanged(() => PiecesAndBonus);
                RaisePropertyChanged(() => MaxQuantity);
                RaisePropertyChanged(() => IsTrial);
            }
        }

        /// <summary>
        /// [Property: PlanIdentifier]
        /// </summary>
        public string PlanIdentifier
        {
            get { return planIdentifier; }
            set
            {
                SetProperty(ref planIdentifier, value);
                // ShowPiecesAtName is computed only from PlanIdentifier, so it is announced here.
                RaisePropertyChanged(() => ShowPiecesAtName);
            }
        }

        /// <summary>
        /// [Property: BonusQuantity]
        /// </summary>
        public int BonusQuantity
        {
            get { return bonusQuantity; }
            set
            {
                SetProperty(ref bonusQuantity, value);
                RaisePropertyChanged(() => PiecesAndBonus);
            }
        }

        /// <summary>
        /// [Property: PiecesAndBonus]
        /// </summary>
        public int PiecesAndBonus
        {
            // Example: 20 pieces plus a bonus of 4 gives 24; BonusQuantity's setter announces this
            // value as well.
            get { return TotalPieces + BonusQuantity; }
        }

        /// <summary>
        /// [Property: WhatsIncluded]
        /// </summary>
        public Text WhatsIncluded
        {
            get { return whatsIncluded; }
            set { SetProperty(ref whatsIncluded, value); }
        }

        /// <summary>
        /// [Property: Bedding]
        /// </summary>
        public Text Bedding
        {
            get { return bedding; }
            set { SetProperty(ref bedding, value); }
        }

        /// <summary>
        /// [Property: WhatsNotIncluded]
        /// </summary>
        public Text WhatsNotIncluded
        {
            get { return whatsNotIncluded; }
            set { SetProperty(ref whatsNotIncluded, value); }
        }

        /// <summary>
        /// [Property: Delivery]
        /// </summary>
        public Text Delivery
        {
            get { return delivery; }
            set { SetProperty(ref delivery, value); }
        }

        /// <summary>
        /// [Property: DeliveryQty]
        /// </summary>
        public int DeliveryQty
        {
            get { return deliveryQty; }
            // IsDeliveryCampaign is computed only from DeliveryQty, so it is announced here.
            set { SetProperty(ref deliveryQty, value); RaisePropertyChanged(() => IsDeliveryCampaign); }
        }

        public bool ShowPiecesAtName
        {
            // This is a case-sensitive substring check, so any identifier containing "special" or
            // "bootcamp" hides the piece count. A plan with no PlanIdentifier shows it.
            get { return PlanIdentifier == null || !PlanIdentifier.Contains("special") && !PlanIdentifier.Contains("bootcamp"); }
        }

        public bool IsDeliveryCampaign
        {
            // Any positive quantity counts as a campaign; zero and negative values do not.
            get { return DeliveryQty > 0; }
        }

        public bool IsDeliveryCampaignInfo
        {
            // Both the Text object and its TextString are checked, because the setter or a JSON
            // null can replace the default empty Text with null.
            get { return !(this.Delivery is null) && !string.IsNullOrEmpty(this.Delivery.TextString); }
        }

        public bool IsTrial
        {
            // The limit includes 10: a plan of 10 pieces is a trial and one of 11 is not, and a
            // plan of 0 pieces also counts as a trial.
            get { return TotalPieces <= 10; }
        }

        /// <summary>
        /// [Property: BestSeller]
        /// </summary>
        public bool BestSeller
        {
            get { return bestSeller; }
            set { SetProperty(ref bestSeller, value); }
        }

        /// <summary>
        /// [Property: Service]
        /// </summary>
        public int Service
        {
            get { return service; }
            set { SetProperty(ref service, value); }
        }

        /// <summary>
        /// [Property: Quantity]
        /// </summary>
        public int Quantity
        {
            get { return quantity; }
            // MaxQuantity also depends on TotalPieces, whose setter raises it too.
            set { SetProperty(ref quantity, value); RaisePropertyChanged(() => MaxQuantity); }
        }

        public int MaxQuantity
        {
            // Caps the requested quantity at the plan size. With Quantity 15 and TotalPieces 10
            // the result is 10; with Quantity 5 it is 5.
            get { return Quantity <= TotalPieces ? Quantity : TotalPieces; }
        }

        /// <summary>
        /// [Property: BonusItemsQuantity]
        /// </summary>
        public int BonusItemsQuantity
        {
            get { return bonusItemsQuantity; }
            set { SetProperty(ref bonusItemsQuantity, value); }
        }

        /// <summary>
        /// [Property: Percent]
        /// </summary>
        public double Percent
        {
            get { return percent; }
            set { SetProperty(ref percent, value); }
        }

        /// <summary>
        /// [Property: BonusPercent]
        /// </summary>
        public double BonusPercent
        {
            get { return bonusPercent; }
            set { SetProperty(ref bonusPercent, value); }
        }

        /// <summary>
        /// [Property: LaundryUnitName]
        /// </summary>
        public string LaundryUnitName
        {
            get { return laundryUnitName; }
            set { SetProperty(ref laundryUnitName, value); }
        }

        /// <summary>
        /// [Property: CurrentPlan]
        /// </summary>
        public bool CurrentPlan
        {
            // CurrentPlan and Selected have no JsonProperty, so under OptIn they are left out of
            // the JSON. Plans reloaded through GetSession therefore come back with both set to
            // false.
            get { return currentPlan; }
            set { SetProperty(ref currentPlan, value); }
        }

        /// <summary>
        /// [Property: Selected]
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set { SetProperty(ref selected, value); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// [Constructor: LaundryClubPlan]
        /// </summary>
        public LaundryClubPlan()
        {

        }

        #endregion

        #region Session

        /// <summary>
        /// Set LaundryClubPlans
        /// </summary>
        public static async void SetSession(ObservableCollection<LaundryClubPlan> laundryClubPlans)
        {
            // The whole collection is written as one JSON string; a null collection is written as
            // "null", which GetSession reads back as null. Because the method is async void, it
            // returns before the write finishes, and callers can neither await it nor see its
            // exceptions.
            await SecureStorage.SetAsync("LaundryClubPlans", JsonConvert.SerializeObject(laundryClubPlans));
        }

        /// <summary>
        /// Get LaundryClubPlans
        /// </summary>
        public static ObservableCollection<LaundryClubPlan> GetSession()
        {
            // Blocks on the storage read through .Result; GetSessionAsync is the awaitable form. A
            // missing or empty value gives null, not an empty collection.
            var value = SecureStorage.GetAsync("LaundryClubPlans").Result;
            if (!string.IsNullOrEmpty(value))
            {
                return JsonConvert.DeserializeObject<ObservableCollection<LaundryClubPlan>>(value);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Get LaundryClubPlans
        /// </summary>
        public static async Task<ObservableCollection<LaundryClubPlan>> GetSessionAsync()
        {
            // Works like GetSession, but awaits the read instead of blocking on it.
            var value = await SecureStorage.GetAsync("LaundryClubPlans");
            if (!string.IsNullOrEmpty(value))
            {
                return JsonConvert.DeserializeObject<ObservableCollection<LaundryClubPlan>>(value);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Clear LaundryClubPlans
        /// </summary>
        public static void ClearSession()
        {
            // Removes only the plan-list key; the unit stored by LaundryUnit has its own key and
            // is left in place.
            SecureStorage.Remove("LaundryClubPlans");
        }

        #endregion

        #region Methods

        /// <summary>
        /// List
        /// </summary>
        public async Task<List<LaundryClubPlan>> List(int service, string idLaundryUnit, bool isTrialAvailable)
        {
            var output = new List<LaundryClubPlan>();
            // The trial flag goes to the endpoint as 1 or 0, not as true or false.
            var isTrialAvailableParam = isTrialAvailable ? 1 : 0;
            // The name of the current UI culture, such as "pt-BR", is sent along with the request.
            var culture = System.Globalization.CultureInfo.CurrentUICulture.Name;
            // The string.Format arguments are positional: service is {0}, the culture name is {1},
            // the unit id is {2} and the trial flag is {3}, so changing their order changes the
            // URL.
            output = await ListAsync<List<LaundryClubPlan>>(string.Format(Constants.Api.ASYNC_API_LAUNDRY_CLUB_PLAN_LIST, service, culture, idLaundryUnit, isTrialAvailableParam));
            return output;
        }

        #endregion
    }
}
