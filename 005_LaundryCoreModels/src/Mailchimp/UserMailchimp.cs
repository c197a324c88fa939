/*
 * Holds a user's name, email and phone number, plus an optional sign-up time, and sends them to a
 * hub endpoint that creates a Mailchimp list member. The JSON keys come from the private backing
 * fields, and the public setters route every change through the inherited SetProperty. Add
 * serializes the whole object and returns whatever the inherited AddAsync gives back as a
 * UserMailchimp.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Laundry.Core.Models.Mailchimp
{
    /// <summary>
    /// With opt-in serialization only the annotated fields are written, so each value appears once
    /// under its field's key and the public properties add nothing.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class UserMailchimp : MvxModel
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
        /// <summary>
        /// When unset this is written as "signup": null, because Newtonsoft includes null members
        /// by default.
        /// </summary>
        [JsonProperty("signup")]
        private DateTime? _signedUp;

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

        public DateTime? SignedUp
        {
            get => _signedUp;
            set => SetProperty(ref _signedUp, value);
        }

        #endregion

        #region Actions

        /// <summary>
        /// Only fields carrying JsonProperty end up in the posted body.
        /// </summary>
        public async Task<UserMailchimp> Add()
        {
            var json = JsonConvert.SerializeObject(this);
            return await AddAsync<UserMailchimp>("api/Hub/MailchimpListMemberCreate", json);
        }

        #endregion
    }
}
