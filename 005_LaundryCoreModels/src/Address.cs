/*
 * Holds one user address as a bindable model. The JSON keys map onto the private fields, and each
 * setter raises change notices for itself and for the display strings built from it. Its commands
 * publish delete or complete messages through the messenger resolved in the constructor, so other
 * listeners act on the address. Static helpers keep one serialized address in SecureStorage under
 * a fixed key and map an IBGE code to a laundry unit id. Add, Get, List, Delete and Update pass
 * this object or its IdAddress to API URLs through inherited helpers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using Newtonsoft.Json;
using Laundry.Core.Messages;
using Xamarin.Essentials;
using MvvmCross;

namespace Laundry.Core.Models
{
    /// <summary>
    /// OptIn serializes only members marked JsonProperty, so Selected, the computed strings, the
    /// commands and the messenger never reach the API or the stored session.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Address : MvxModel
    {
        /// <summary>
        /// The attributes sit on fields rather than properties, so deserialization writes the
        /// fields directly and raises no change notices.
        /// </summary>
        [JsonProperty("idAddress")]
		private string _IdAddress;

        [JsonProperty("idUser")]
        private string _IdUser;

        [JsonProperty("street")]
        private string _Street;

        [JsonProperty("street2")]
        private string _Street2;

        [JsonProperty("number")]
        private int _Number;

        [JsonProperty("neighbourhood")]
        private string _Neighbourhood;

        [JsonProperty("complement")]
        private string _Complement;

        [JsonProperty("postalCode")]
        private string _PostalCode;

        [JsonProperty("city")]
        private string _City;

        [JsonProperty("state")]
        private string _State;

        // ibge

        [JsonProperty("ibge")]
        private string _Ibge;

        // latitude longitude

        [JsonProperty("latitude")]
        private double _Latitude;

        [JsonProperty("longitude")]
        private double _Longitude;

        [JsonProperty("status")]
        private bool _Status;

        [JsonProperty("timestamp")]
        private DateTime _Timestamp;

        /// <summary>
        /// Selection state for the UI only; it is never serialized.
        /// </summary>
        private bool _Selected;
        private IMvxCommand _DeleteCommand;
        private IMvxCommand _CompleteAddressCommand;
        private IMvxCommand _CompleteOrDeleteCommand;

		public string IdAddress
        {
            get => _IdAddress;
            set => SetProperty(ref _IdAddress, value);
        }

        public string IdUser
        {
            get => _IdUser;
            set => SetProperty(ref _IdUser, value);
        }


        public string Street
        {
            get => _Street;
            // StreetNumber and StreetNumberComplement are computed from Street, so they must be
            // raised here or bound views keep stale text; they are raised even when the value is
            // unchanged.
            set
            {
                SetProperty(ref _Street, value);
                RaisePropertyChanged(nameof(StreetNumber));
                RaisePropertyChanged(nameof(StreetNumberComplement));
            }
        }

        public string Street2
        {
            get => _Street2;
            set => SetProperty(ref _Street2, value);
        }

        public int Number
        {
            get => _Number;
            // A new number changes HasNumber and both street strings, so all three are raised.
            set
            {
                SetProperty(ref _Number, value);
                RaisePropertyChanged(nameof(StreetNumber));
                RaisePropertyChanged(nameof(StreetNumberComplement));

                RaisePropertyChanged(nameof(HasNumber));
            }
        }
        /// <summary>
        /// Zero or a negative number counts as having no number.
        /// </summary>
        public bool HasNumber => Number > 0 ? true : false;

        public string Neighbourhood
        {
            get => _Neighbourhood;
            set
            {
                SetProperty(ref _Neighbourhood, value);
                RaisePropertyChanged(nameof(ComplementNeighbourhood));
            }
        }

        public string Complement
        {
            get => _Complement;
            set
            {
                SetProperty(ref _Complement, value);
                RaisePropertyChanged(nameof(ComplementNeighbourhood));
                RaisePropertyChanged(nameof(StreetNumberComplement));

                RaisePropertyChanged(nameof(HasComplement));
            }
        }
        /// <summary>
        /// A null or empty complement counts as none.
        /// </summary>
        public bool HasComplement => !string.IsNullOrEmpty(Complement) ? true : false;

        public string PostalCode
        {
            get => _PostalCode;
            set => SetProperty(ref _PostalCode, value);
        }

        public string City
        {
	        get => _City;
            set { SetProperty(ref _City, value); RaisePropertyChanged(nameof(CityState)); }
        }

        public string State
        {
            get => _State;
            set { SetProperty(ref _State, value); RaisePropertyChanged(nameof(CityState)); }
        }

        public string Ibge
        {
            get => _Ibge;
            set => SetProperty(ref _Ibge, value);
        }

        public double Latitude
        {
            get => _Latitude;
            set => SetProperty(ref _Latitude, value);
        }

        public double Longitude
        {
            get => _Longitude;
            set => SetProperty(ref _Longitude, value);
        }

        public bool Status
        {
            get => _Status;
            set => SetProperty(ref _Status, value);
        }

        public DateTime Timestamp
        {
            get => _Timestamp;
            set => SetProperty(ref _Timestamp, value);
        }
        public bool Selected { get => _Selected; set => SetProperty(ref _Selected, value); }

        public string StreetNumber => !HasNumber ? Street : Street + ", " + Number;
        /// <summary>
        /// With Street "Rua A": Number 0 gives "Rua A"; Number 10 with no complement gives "Rua A,
        /// 10"; Number 10 with Complement "Apt 2" gives "Rua A, 10 - Apt 2". A complement without a
        /// number is dropped.
        /// </summary>
        public string StreetNumberComplement => !HasNumber || !HasComplement ? !HasNumber ? Street : Street + ", " + Number : Street + ", " + Number + " - " + Complement;
        /// <summary>
        /// With Complement "Apt 2" and Neighbourhood "Centro" this gives "Apt 2, Centro"; with no
        /// complement, just "Centro".
        /// </summary>
        public string ComplementNeighbourhood => !HasComplement ? Neighbourhood : Complement + ", " + Neighbourhood;
        /// <summary>
        /// A null part joins as empty, so City "X" with a null State gives "X, ".
        /// </summary>
        public string CityState => City + ", " + State;
        
        /// <summary>
        /// Each command is created on first access and cached, so every binding gets the same
        /// instance.
        /// </summary>
        public IMvxCommand DeleteCommand => _DeleteCommand ?? (_DeleteCommand = new MvxCommand(DeleteCommandExecute));
        public IMvxCommand CompleteAddressCommand => _CompleteAddressCommand ?? (_CompleteAddressCommand = new MvxCommand(CompleteAddressCommandExecute));
        public IMvxCommand CompleteOrDeleteCommand => _CompleteOrDeleteCommand ?? (_CompleteOrDeleteCommand = new MvxCommand(CompleteOrDeleteCommandExecute));

        private readonly IMvxMessenger _Messenger;
        /// <summary>
        /// Every construction, including JSON deserialization, resolves the messenger from the IoC
        /// container, so the container must be set up with an IMvxMessenger before any Address is
        /// created.
        /// </summary>
        public Address() =>
            _Messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();

        /// <summary>
        /// The message carries the sender type and this instance, so subscribers know which address
        /// to remove.
        /// </summary>
        private void DeleteCommandExecute() => _Messenger.Publish(new AddressDeleteMessage(typeof(Address), this));

        private void CompleteAddressCommandExecute() => _Messenger.Publish(new AddressCompleteMessage(typeof(Address), this));

        /// <summary>
        /// Chooses by HasNumber alone: Number 0 publishes a complete message, Number 15 publishes a
        /// delete message.
        /// </summary>
        private void CompleteOrDeleteCommandExecute()
        {
            // If the Address is new or Selected and hasn't the number, user will just complete the address
            if (!HasNumber)
                _Messenger.Publish(new AddressCompleteMessage(typeof(Address), this));
            else
                _Messenger.Publish(new AddressDeleteMessage(typeof(Address), this));
        }

        /// <summary>
        /// Stores this address as JSON with only the JsonProperty fields, replacing any earlier
        /// session.
        /// </summary>
        public async void SetSession()
            => await SecureStorage.SetAsync(AppStrings.Keys.Preferences.AddressSession, JsonConvert.SerializeObject(this));

        public static Address GetSession()
        {
            // Blocking twin of GetSessionAsync: it waits on the async read through Result. A
            // missing or empty value returns null.
            var address = SecureStorage.GetAsync(AppStrings.Keys.Preferences.AddressSession).Result;
            if (!string.IsNullOrEmpty(address))
                return JsonConvert.DeserializeObject<Address>(address);

            return null;
        }

        public static async Task<Address> GetSessionAsync()
        {
            var address = await SecureStorage.GetAsync(AppStrings.Keys.Preferences.AddressSession);
            if (!string.IsNullOrEmpty(address))
                return JsonConvert.DeserializeObject<Address>(address);

            return null;
        }

        /// <summary>
        /// After removal, both session getters return null.
        /// </summary>
        public static void ClearSession()
            => SecureStorage.Remove(AppStrings.Keys.Preferences.AddressSession);

        public static bool CheckAddressByIbge(Address address)
            => address?.Ibge switch
            {
                // Ribeirão Preto: 3543402
                AppStrings.LaundryUnits.CityIbge => true,

                // Jardinópolis: 3535507
                // Serra Azul: 3549953
                // Barrinha: 3503901
                // Santa Rosa de Viterbo: 3549706
                _ => false
            };

        public static string GetIdLaundryUnitByIbge(Address address)
            => address?.Ibge switch
            {
                AppStrings.LaundryUnits.CityIbge => AppStrings.LaundryUnits.RibeiraoPreto,
                _ => string.Empty
            };

        public static bool IsRibeiraoPreto(string idLaundryUnit)
            => (idLaundryUnit == AppStrings.LaundryUnits.RibeiraoPreto || idLaundryUnit == AppStrings.LaundryUnits.Ribeirao) ? true : false;

        public async Task<Address> Add()
            => await AddAsync<Address>(AppStrings.Url.AddAddress, JsonConvert.SerializeObject(this));

        public async Task<Address> Get()
            => await GetAsync<Address>(AppStrings.Url.GetAddress + IdAddress);

        public async Task<List<Address>> List()
            => await ListAsync<List<Address>>(AppStrings.Url.ListAddress);

        public async Task<bool> Delete()
            => await DeleteAsync(AppStrings.Url.DeleteAddress + IdAddress);

        public async Task<bool> Update()
            => await UpdateAsync(AppStrings.Url.UpdateAddress, JsonConvert.SerializeObject(this));
    }
}
