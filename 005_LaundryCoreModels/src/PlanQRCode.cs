/*
 * Maps a subscription plan id, a QR code id, an address id and a take-out flag to and from JSON
 * through its private fields. Under OptIn serialization only these four attributed fields are
 * mapped, and each setter goes through SetProperty.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Laundry.Core.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class PlanQRCode : MvxModel
    {
        [JsonProperty("idSubscriptionPlan")]
        private string _idSubscriptionPlan;
        public string IdSubscriptionPlan
        {
            get { return _idSubscriptionPlan; }
            set { SetProperty(ref _idSubscriptionPlan, value); }
        }

        [JsonProperty("idQRCode")]
        private string _idQRCode;
        public string IdQRCode
        {
            get { return _idQRCode; }
            set { SetProperty(ref _idQRCode, value); }
        }

        [JsonProperty("idAddress")]
        private string _idAddress;
        public string IdAddress
        {
            get { return _idAddress; }
            set { SetProperty(ref _idAddress, value); }
        }

        /// <summary>
        /// Stays false when the JSON has no takeOut key.
        /// </summary>
        [JsonProperty("takeOut")]
        private bool _takeOut;
        public bool TakeOut
        {
            get { return _takeOut; }
            set { SetProperty(ref _takeOut, value); }
        }
    }

}
