/*
 * Holds a user's identifier, name, email and phone number, and sends them to a hub endpoint that
 * creates a Zendesk user. JSON keys live on the private fields, and setters pass through the
 * inherited SetProperty. Add serializes the object and returns the inherited AddAsync's result
 * typed as UserZendesk.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Laundry.Core.Models.Zendesk
{
    /// <summary>
    /// Only the five annotated fields are serialized, and the public properties are skipped.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class UserZendesk : MvxModel
    {
        #region Model

        [JsonProperty("idUser")]
        private string _idUser;
        [JsonProperty("firstName")]
        private string _firstName;
        [JsonProperty("lastName")]
        private string _lastName;
        [JsonProperty("email")]
        private string _email;
        [JsonProperty("phoneNumber")]
        private string _phoneNumber;

        public string IdUser
        {
            get => _idUser;
            set => SetProperty(ref _idUser, value);
        }

        public string FirstName
        {
            get => _firstName;
            set => SetProperty(ref _firstName, value);
        }

        public string LastName
        {
            get => _lastName;
            set => SetProperty(ref _lastName, value);
        }

        public string Email
        {
            get => _email;
            set => SetProperty(ref _email, value);
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            set => SetProperty(ref _phoneNumber, value);
        }

        #endregion

        #region Actions

        /// <summary>
        /// Each of the five fields is posted, with null values written as JSON nulls under
        /// Newtonsoft's default settings.
        /// </summary>
        public async Task<UserZendesk> Add()
        {
            var json = JsonConvert.SerializeObject(this);
            return await AddAsync<UserZendesk>("api/Hub/ZendeskCreate", json);
        }

        #endregion
    }
}
