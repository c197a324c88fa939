/*
 * Represents a plan with ids, a name, an identifier, a service number, a status, a timestamp, a
 * price list and six Text blocks. Each Text field and the price list start as new empty instances,
 * so they are non-null before any data arrives. The Show properties report whether a block has
 * text to display. IsBagPlan classifies the plan by comparing Identifier with two constants, and
 * List fetches plans for the user whose token is kept in secure storage.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using Xamarin.Essentials;
using Laundry.Core.Utils;
using Newtonsoft.Json;

namespace Laundry.Core.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Plan : MvxModel
    {
        [JsonProperty("idPlan")]
        private string _idPlan;
        public string IdPlan
        {
            get { return _idPlan; }
            set { SetProperty(ref _idPlan, value); }
        }

        [JsonProperty("idLaundryUnit")]
        private string _idLaundryUnit;
        public string IdLaundryUnit
        {
            get { return _idLaundryUnit; }
            set { SetProperty(ref _idLaundryUnit, value); }
        }

        [JsonProperty("name")]
        private string _name;
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        [JsonProperty("description")]
        private string _description;
        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value); }
        }

        [JsonProperty("identifier")]
        private string _identifier;
        public string Identifier
        {
            get { return _identifier; }
            set { SetProperty(ref _identifier, value); }
        }

        [JsonProperty("service")]
        private int _service;
        public int Service
        {
            get { return _service; }
            set { SetProperty(ref _service, value); }
        }

        /// <summary>
        /// Starts as an empty Text rather than null. Deserialization can still replace it with null
        /// when the payload holds null for this key, which is why each Show property checks for
        /// null before reading TextString.
        /// </summary>
        [JsonProperty("piecesText")]
        private Text _piecesText = new Text();
        public Text PiecesText
        {
            get { return _piecesText; }
            set { SetProperty(ref _piecesText, value); }
        }

        [JsonProperty("howItWorksText")]
        private Text _howItWorksText = new Text();
        public Text HowItWorksText
        {
            get { return _howItWorksText; }
            set { SetProperty(ref _howItWorksText, value); }
        }

        /// <summary>
        /// Computed on each read from HowItWorksText. It is true only for a non-null Text whose
        /// TextString is neither null nor empty, so a freshly created empty Text gives false.
        /// </summary>
        public bool ShowHowItWorksText
        {
            get
            {
                if (HowItWorksText != null)
                {
                    return !string.IsNullOrEmpty(HowItWorksText?.TextString);
                }
                return false;
            }
        }

        [JsonProperty("aboutText")]
        private Text _aboutText = new Text();
        public Text AboutText
        {
            get { return _aboutText; }
            set { SetProperty(ref _aboutText, value); }
        }

        /// <summary>
        /// Uses the same two-step check as ShowHowItWorksText, applied to AboutText. A TextString
        /// of only spaces still counts as text to show, because only null and empty are rejected.
        /// </summary>
        public bool ShowAboutText
        {
            get
            {
                if (AboutText != null)
                {
                    return !string.IsNullOrEmpty(AboutText?.TextString);
                }
                return false;
            }
        }

        [JsonProperty("howToSendText")]
        private Text _howToSendText = new Text();
        public Text HowToSendText
        {
            get { return _howToSendText; }
            set { SetProperty(ref _howToSendText, value); }
        }

        /// <summary>
        /// The same rule applied to HowToSendText. Setting HowToSendText raises no change for this
        /// property, so a binding picks up a new result only when it reads the property again.
        /// </summary>
        public bool ShowHowToSendText
        {
            get
            {
                if (HowToSendText != null)
                {
                    return !string.IsNullOrEmpty(HowToSendText?.TextString);
                }
                return false;
            }
        }

        [JsonProperty("accumulativeText")]
        private Text _accumulativeText = new Text();
        public Text AccumulativeText
        {
            get { return _accumulativeText; }
            set { SetProperty(ref _accumulativeText, value); }
        }

        public bool ShowAccumulativeText
        {
            get
            {
                if (AccumulativeText != null)
                {
                    return !string.IsNullOrEmpty(AccumulativeText?.TextString);
                }
                return false;
            }
        }

        [JsonProperty("deliveryText")]
        private Text _deliveryText = new Text();
        public Text DeliveryText
        {
            get { return _deliveryText; }
            set { SetProperty(ref _deliveryText, value); }
        }

        public bool ShowDeliveryText
        {
            get
            {
                if (DeliveryText != null)
                {
                    return !string.IsNullOrEmpty(DeliveryText?.TextString);
                }
                return false;
            }
        }

        [JsonProperty("detailsText")]
        private Text _detailsText = new Text();
        public Text DetailsText
        {
            get { return _detailsText; }
            set { SetProperty(ref _detailsText, value); }
        }

        public bool ShowDetailsText
        {
            get
            {
                if (DetailsText != null)
                {
                    return !string.IsNullOrEmpty(DetailsText?.TextString);
                }
                return false;
            }
        }

        [JsonProperty("status")]
        private int _status;
        public int Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value); }
        }

        [JsonProperty("timestamp")]
        private DateTime _timestamp;
        public DateTime Timestamp
        {
            get { return _timestamp; }
            set { SetProperty(ref _timestamp, value); }
        }

        /// <summary>
        /// Defaults to an empty list, so code can enumerate PlanPrices before any data is loaded. A
        /// JSON null for planPrices still overwrites it with null.
        /// </summary>
        [JsonProperty("planPrices")]
        private List<PlanPrice> _planPrices = new List<PlanPrice>();
        public List<PlanPrice> PlanPrices
        {
            get { return _planPrices; }
            set { SetProperty(ref _planPrices, value); }
        }

        /// <summary>
        /// True for either the standard or the accumulative identifier constant. Any other value,
        /// including null, gives false.
        /// </summary>
        public bool IsBagPlan
        {
            get
            {
                return Identifier == Constants.StandardPlanIdentifier ||
                    Identifier == Constants.AccumulativePlanIdentifier;
            }
        }

        /// <summary>
        /// Reads the token from SecureStorage on each call. If no token is stored, the null is
        /// interpolated as an empty string and the query becomes "?userToken=".
        /// </summary>
        public async Task<List<Plan>> List()
        {
            string userToken = await SecureStorage.GetAsync(Laundry.Core.Utils.Utils.UserTokenKey);
            return await ListAsync<List<Plan>>($"?userToken={userToken}");
        }
    }
}
