/*
 * Represents a stored payment method as a bindable model that serializes to the payment API's JSON
 * shape and also round-trips through device secure storage. Instance methods build endpoint URLs
 * from CustomerId and Id and pass them, with the serialized card where needed, to inherited
 * request helpers. Static methods save, read and clear a single session card under one storage
 * key. DeleteCommand only publishes a message through the messenger resolved in the constructor
 * and leaves the deletion to subscribers, while Pix() builds a flagged entry locally.
 */
using Laundry.Core.Messages;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Laundry.Core.Models.Iugu
{
    public class CreditCard : MvxModel
    {
        [JsonProperty("id")]
        private string _id;
        /// <summary>
        /// Prefilled from a constant, so a new card sent by Add carries this description unless it
        /// is replaced.
        /// </summary>
        [JsonProperty("description")]
        private string _description = Constants.IUGU_CARD_PAYMENT_METHOD_DESCRIPTION;
        private string _item_type;
        private string _customer_id;
        [JsonProperty("token")]
        private string _token;
        /// <summary>
        /// Defaults to true, so Add serializes set_as_default as true unless SetAsDefault is
        /// cleared first.
        /// </summary>
        [JsonProperty("set_as_default")]
        private bool _set_as_default = true;
        /// <summary>
        /// Starts as an empty Data rather than null, so bindings to Data members have an object to
        /// read before one is assigned.
        /// </summary>
        [JsonProperty("data")]
        private Data _data = new Data();
        private bool _selected;
        [JsonProperty("isPix")]
        private bool _isPix;

        public string Id
        {
            get => _id;

            set
            {
                SetProperty(ref _id, value, nameof(Id));
            }
        }
        public string Description
        {
            get => _description;

            set
            {
                SetProperty(ref _description, value, nameof(Description));
            }
        }
        [JsonProperty("item_type")]
        public string ItemType
        {
            get => _item_type;

            // Unlike most setters here, this one and the CustomerId setter assign directly and
            // raise no change notification.
            set
            {
                _item_type = value;
            }
        }
        /// <summary>
        /// CustomerId becomes a path segment in every request URL below, so set it before calling
        /// Add, Get, List or Delete.
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId
        {
            get => _customer_id;

            set
            {
                _customer_id = value;
            }
        }

        public string Token
        {
            get => _token;

            set
            {
                SetProperty(ref _token, value, nameof(Token));
            }
        }

        public bool SetAsDefault
        {
            set
            {
                SetProperty(ref _set_as_default, value, nameof(SetAsDefault));
            }
            get => _set_as_default;
        }

        public Data Data
        {
            set
            {
                SetProperty(ref _data, value, nameof(Data));
            }
            get => _data;
        }

        public bool Selected {
            get => _selected;
            set {
                SetProperty(ref _selected, value, nameof(Selected));
            }
        }

        public bool IsPix
        {
            set
            {
                SetProperty(ref _isPix, value, nameof(IsPix));
            }
            get => _isPix;
        }

        private IMvxCommand _DeleteCommand;
        public IMvxCommand DeleteCommand =>
            _DeleteCommand ?? (_DeleteCommand = new MvxCommand(DeleteCommandExecute));

        readonly IMvxMessenger _messenger;

        /// <summary>
        /// The IoC container must be set up before any card is built, including when JsonConvert
        /// creates one in GetSession or GetSessionAsync.
        /// </summary>
        public CreditCard()
        {
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
        }

        /// <summary>
        /// Does not call Delete itself; it sends this card in a CreditCardDeleteMessage for
        /// subscribers to remove.
        /// </summary>
        private void DeleteCommandExecute()
        {
            CreditCardDeleteMessage message = new CreditCardDeleteMessage(typeof(CreditCard), this);

            _messenger.Publish(message);
        }

        /// <summary>
        /// Async void, so callers cannot await it, and a GetSession issued right after may run
        /// before the write completes.
        /// </summary>
        public async void SetSession()
        {
            string json = JsonConvert.SerializeObject(this);
            await SecureStorage.SetAsync(Constants.SESSION_CREDIT_CARD_JSON, json);
        }
        public static CreditCard GetSession()
        {
            // Blocks the calling thread on Result until the read completes; GetSessionAsync is the
            // non-blocking form. A null or empty stored value yields null.
            var json = SecureStorage.GetAsync(Constants.SESSION_CREDIT_CARD_JSON).Result;
            if (!string.IsNullOrEmpty(json))
            {
                return JsonConvert.DeserializeObject<CreditCard>(json);
            }
            return null;
        }

        public static async Task<CreditCard> GetSessionAsync()
        {
            var json = await SecureStorage.GetAsync(Constants.SESSION_CREDIT_CARD_JSON);
            if (!string.IsNullOrEmpty(json))
            {
                return JsonConvert.DeserializeObject<CreditCard>(json);
            }
            return null;
        }

        public static void ClearSession()
        {
            SecureStorage.Remove(Constants.SESSION_CREDIT_CARD_JSON);
        }

        public static CreditCard Pix()
        {
            // Data holds no number or year, so this entry's LastDigits and MMAA both come out
            // empty.
            return new CreditCard { Id = Constants.IUGU_PIX_ID, IsPix = true, Data= new Data() { Brand = Constants.IUGU_PIX_CODE } };
        }

        public async Task<IuguPaymentMethodResponse> Add()
        {
            string strParam = JsonConvert.SerializeObject(this);
            return await AddAsync<IuguPaymentMethodResponse>($"{Constants.IUGU_API_URI_PAYMENT}{CustomerId}", strParam);
        }

        public async Task<CreditCard> Get()
        {
            return await GetAsync<CreditCard>($"{Constants.IUGU_API_URI_CUSTOMER}/{CustomerId}/payment_methods/{Id}");
        }

        public async Task<List<CreditCard>> List()
        {
            return await ListAsync<List<CreditCard>>($"{Constants.IUGU_API_URI_PAYMENT}{CustomerId}");
        }

        public async Task<bool> Delete()
        {
            // Uses the IUGU_API_URI_PAYMENT_TOKENS prefix, whereas Get joins
            // IUGU_API_URI_CUSTOMER, a slash and CustomerId.
            return await DeleteAsync($"{Constants.IUGU_API_URI_PAYMENT_TOKENS}{CustomerId}/payment_methods/{Id}");
        }
    }
}
