/*
 * Maps a Pagarme customer record to an object and pushes edits back through a hub endpoint. Id and
 * Email go through SetProperty, while the rest are plain public fields.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Laundry.Core.Models.Pagarme
{
    /// <summary>
    /// Default member serialization applies, so public members are serialized alongside the
    /// annotated private fields.
    /// </summary>
    public class Customer : MvxModel
    {
        #region Model

        [JsonProperty("id")]
        private string _id;
        [JsonProperty("name")]
        public string Name;
        [JsonProperty("email")]
        private string _email;
        [JsonProperty("document")]
        public string Document;
        [JsonProperty("document_type")]
        public string DocumentType;
        [JsonProperty("gender")]
        public string Gender;
        [JsonProperty("created_at")]
        public DateTime CreatedAt;
        [JsonProperty("updated_at")]
        public DateTime UpdatedAt;


        public string Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }

        public string Email
        {
            get => _email;
            set => SetProperty(ref _email, value);
        }

        #endregion

        #region Actions

        /// <summary>
        /// Sends the whole object as JSON and returns the inherited UpdateAsync's bool result
        /// unchanged.
        /// </summary>
        public async Task<bool> Update()
        {
            var json = JsonConvert.SerializeObject(this);
            return await UpdateAsync("api/Hub/PagarmeCustomerUpdate", json);
        }

        #endregion
    }
}
