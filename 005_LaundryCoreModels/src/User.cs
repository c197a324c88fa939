/*
 * Holds a user's profile as a bindable model that is turned into JSON both for API requests and
 * for the session kept in device secure storage. Opt-in serialization plus the field attributes
 * decide which values travel, while the property setters raise change notifications, including for
 * the computed display properties. The session helpers read and write one JSON copy under the
 * "user" key. The request methods serialize the whole object and either pass it to inherited
 * helpers or, for sign-up, post it directly and record the outcome in HttpStatus.
 */
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Laundry.Core.Models.Iugu;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Opt-in means only members marked with JsonProperty are written or read, so computed
    /// properties and the image settings below never reach the API or the stored session.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class User : MvxModel
    {
        [JsonProperty("idUser")]
        private string _IdUser;
        [JsonProperty("firstName")]
        private string _FirstName;
        [JsonProperty("lastName")]
        private string _LastName;
        [JsonProperty("email")]
        private string _Email;
        [JsonProperty("profilePicture")]
        private string _ProfilePicture;
        [JsonProperty("phoneNumber")]
        private string _PhoneNumber;
        [JsonProperty("indicationCode")]
        private string _IndicationCode;
        [JsonProperty("invitedBy")]
        private string _InvitedBy;
        [JsonProperty("iuguId")]
        private string _IuguId;
        [JsonProperty("pagarmeId")]
        private string _PagarmeId;
        [JsonProperty("deviceToken")]
        private string _DeviceToken;
        [JsonProperty("cpf")]
        private string _CPF;
        [JsonProperty("timestamp")]
        private DateTime _Timestamp;
        [JsonProperty("iuguCustomer")]
        private IuguCustomer _IuguCustomer;
        [JsonProperty("iuguCustomerEmail")]
        private IuguCustomerEmail _IuguCustomerEmail;
        /// <summary>
        /// Has no JsonProperty, so it is never sent or stored, and it is false on every User
        /// produced by deserialization, including GetSession.
        /// </summary>
        private bool _HasCompletedPromocode;

        public string IdUser { get => _IdUser; set => SetProperty(ref _IdUser, value); }
        /// <summary>
        /// FullName is computed from both names, so each name setter also notifies FullName or
        /// bound views would show a stale value.
        /// </summary>
        public string FirstName { get => _FirstName; set { SetProperty(ref _FirstName, value); RaisePropertyChanged(() => FullName); } }
        public string LastName { get => _LastName; set { SetProperty(ref _LastName, value); RaisePropertyChanged(() => FullName); } }
        /// <summary>
        /// With only a first name set, the concatenation ends in a space that Trim removes; with
        /// both names null the result is an empty string.
        /// </summary>
        public string FullName => (FirstName + " " + LastName).Trim();
        public string Email { get => _Email; set => SetProperty(ref _Email, value); }
        public string ProfilePicture { get => _ProfilePicture; set { SetProperty(ref _ProfilePicture, value); RaisePropertyChanged(() => ProfilePictureFullURL); } }
        /// <summary>
        /// A bare file name such as "a.jpg" becomes ApiUri +
        /// "/users/profile-picture/a.jpg?height=100", while any value containing "http:" or
        /// "https:" is returned unchanged. A null picture still yields the API path with nothing
        /// between the slash and "?height=100".
        /// </summary>
        public string ProfilePictureFullURL => ProfilePicture == null || (!ProfilePicture.Contains("https:") && !ProfilePicture.Contains("http:")) ? BaseURLs.ApiUri + "/users/profile-picture/" + ProfilePicture + "?height=100" : ProfilePicture;
        public string PhoneNumber { get => _PhoneNumber; set => SetProperty(ref _PhoneNumber, value); }
        public string IndicationCode { get => _IndicationCode; set => SetProperty(ref _IndicationCode, value); }
        public string InvitedBy { get => _InvitedBy; set => SetProperty(ref _InvitedBy, value); }
        public string IuguId { get => _IuguId; set => SetProperty(ref _IuguId, value); }
        public string PagarmeId { get => _PagarmeId; set => SetProperty(ref _PagarmeId, value); }
        public string DeviceToken { get => _DeviceToken; set => SetProperty(ref _DeviceToken, value); }
        public string CPF { get => _CPF; set => SetProperty(ref _CPF, value); }
        public DateTime Timestamp { get => _Timestamp; set { SetProperty(ref _Timestamp, value); RaisePropertyChanged(() => FormattedTimestamp); } }
        /// <summary>
        /// Uses a fixed Brazilian Portuguese culture, so the output is day first with two-digit day
        /// and month and a four-digit year, whatever the device locale.
        /// </summary>
        public string FormattedTimestamp => Timestamp.ToString("dd/MM/yyyy", new CultureInfo("pt-BR")).Replace("00:00:00", string.Empty);
        public IuguCustomer IuguCustomer { get => _IuguCustomer; set => SetProperty(ref _IuguCustomer, value); }
        public IuguCustomerEmail IuguCustomerEmail { get => _IuguCustomerEmail; set => SetProperty(ref _IuguCustomerEmail, value); }
        public bool HasCompletedPromocode { get => _HasCompletedPromocode; set => SetProperty(ref _HasCompletedPromocode, value); }

        /// <summary>
        /// Image display settings for bindings. They are excluded from JSON because they carry no
        /// JsonProperty.
        /// </summary>
        public double DownsampleWidth => 100;
        public bool Fade = true;
        /// <summary>
        /// Returns a new list holding a fresh circle crop on every read.
        /// </summary>
        public List<ITransformation> Transformations => new List<ITransformation>() { new CircleTransformation() };

        /// <summary>
        /// Being async void, callers cannot await it, so a read made right after it may run before
        /// the write finishes.
        /// </summary>
        async public void SetSession() => await SecureStorage.SetAsync("user", JsonConvert.SerializeObject(this));
        public static User GetSession()
        {
            // Blocks the calling thread until storage answers. A missing or empty value gives null
            // instead of a deserialized user.
            var return_json = SecureStorage.GetAsync("user").Result;
            return !string.IsNullOrEmpty(return_json) ? JsonConvert.DeserializeObject<User>(return_json) : null;
        }

        async public static Task<User> GetSessionAsync()
        {
            var return_json = await SecureStorage.GetAsync("user");
            return !string.IsNullOrEmpty(return_json) ? JsonConvert.DeserializeObject<User>(return_json) : null;
        }
        public static void ClearSession() => SecureStorage.Remove("user");

        /// <summary>
        /// Sends the entire serialized user rather than only the phone number, and returns whatever
        /// the inherited check reports.
        /// </summary>
        async public Task<bool> CheckPhoneNumber()
        {
            var json = JsonConvert.SerializeObject(this);
            return await CheckAsync("users/check/phone-number/", json);
        }

        async public Task<bool> Register()
        {
            // Without internet access, no request is made; HttpStatus becomes ConnectionError and
            // the method returns false.
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                var json = JsonConvert.SerializeObject(this);
                try
                {
                    var response = await HttpClient.PostAsync(BaseURLs.ApiUri + "users/sign-up", new StringContent(json.ToString(), Encoding.UTF8, "application/json"));
                    if (response.IsSuccessStatusCode)
                    {
                        try
                        {
                            // Only the IuguId is taken from the returned user, and every other
                            // local field is kept as it was sent.
                            var return_user = JsonConvert.DeserializeObject<User>(response.Content.ReadAsStringAsync().Result);

                            IuguId = return_user.IuguId;
                        }
                        catch (Exception ex)
                        {
                            // If the response cannot be read into a user, the error is logged with
                            // the request JSON attached. Registration still counts as a success,
                            // with an empty IuguId.
                            var attributes = new Dictionary<string, string> { { "Erro", "Tentar colocar funcionar o iugu para adicionar grátis" }, { "registerJson", json } };
                            Crashes.TrackError(ex, attributes);

                            IuguId = string.Empty;
                        }

                        HttpStatus = RequestReturn.Success;
                        return true;
                    }
                    else if (response.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        // A 401 response is reported as Conflict, which is separate from the 409
                        // case below.
                        HttpStatus = RequestReturn.Conflict;
                        return false;
                    }
                    else if (response.StatusCode == HttpStatusCode.Conflict)
                    {
                        HttpStatus = RequestReturn.AlreadyExists;
                        return false;
                    }
                    else
                    {
                        HttpStatus = RequestReturn.ApiError;
                        return false;
                    }
                }
                catch (Exception e)
                {
                    // Network or other failures during the post are logged the same way and
                    // reported as ApiError.
                    var attributes = new Dictionary<string, string> { { "Erro", "Tentar colocar funcionar o iugu para adicionar grátis" }, { "registerJson", json } };
                    Crashes.TrackError(e, attributes);

                    HttpStatus = RequestReturn.ApiError;
                    return false;
                }
            }
            else
                HttpStatus = RequestReturn.ConnectionError;
            return false;
        }

        async public Task<User> Get() => await GetAsync<User>("users");
        async public Task<User> GetDeviceToken() => await GetAsync<User>("users/device-token");
        /// <summary>
        /// The invited-by value is appended straight to the path, so it must be set before calling.
        /// </summary>
        async public Task<User> GetIndicationCode() => await GetAsync<User>("users/indication-code/" + InvitedBy);
        async public Task<List<User>> ListInvitedUsers() => await ListAsync<List<User>>("users/invited");

        /// <summary>
        /// Each update below serializes the whole user and differs only in the endpoint path, which
        /// tells the API which part to apply.
        /// </summary>
        async public Task<bool> Update()
        {
            var json = JsonConvert.SerializeObject(this);
            return await UpdateAsync("users", json);
        }
        async public Task<bool> UpdateData()
        {
            var json = JsonConvert.SerializeObject(this);
            return await UpdateAsync("users/data", json);
        }

        async public Task<bool> UpdateDeviceToken()
        {
            var json = JsonConvert.SerializeObject(this);
            return await UpdateAsync("users/device-token", json);
        }
        async public Task<bool> UpdateIuguId()
        {
            var json = JsonConvert.SerializeObject(this);
            return await UpdateAsync("users/iugu-id", json);
        }

        async public Task<bool> UpdateProfilePicture()
        {
            var json = JsonConvert.SerializeObject(this);
            return await UpdateAsync("users/profile", json);
        }
        async public Task<bool> UpdatePromocode()
        {
            var json = JsonConvert.SerializeObject(this);
            return await UpdateAsync("users/promocode", json);
        }
        /// <summary>
        /// Sends no body; the result comes from the inherited delete helper.
        /// </summary>
        async public Task<bool> Delete() => await DeleteAsync("users");
    }
}
