/*
 * Holds a user's IuguId for a given laundry unit and keeps a list of these records in the device's
 * secure storage under the key "UserIugu". SetSession writes the list as JSON. GetSession and
 * GetSessionAsync read the list back and return null when nothing is stored. ClearSession deletes
 * the entry. Add and List send requests through the base class helpers using fixed relative paths.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Newtonsoft.Json;
using Laundry.Core.Models;

namespace Laundry.Core.Models
{	
	/// <summary>
	/// OptIn serializes only members marked with JsonProperty, so the JSON keys come from the
	/// private fields and the public properties are left out.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
    public class UserIugu : MvxModel
	{	
        
        [JsonProperty("idUser")]
        private string _IdUser;
        [JsonProperty("idLaundryUnit")]
        private string _IdLaundryUnit;
        [JsonProperty("iuguId")]
        private string _IuguId;
        
        public string IdUser
        {
            get => _IdUser;
            set => SetProperty(ref _IdUser, value, "IdUser");
        }
        public string IdLaundryUnit
        {
            get => _IdLaundryUnit;
            set => SetProperty(ref _IdLaundryUnit, value, "IdLaundryUnit");
        }
        public string IuguId
        {
            get => _IuguId;
            set => SetProperty(ref _IuguId, value, "IuguId");
        }

        public UserIugu()
		{
			
		}
				
		#region Methods

        /// <summary>
        /// The whole list is serialized and replaces any earlier value under the key; an empty list
        /// is stored as "[]".
        /// </summary>
        public static async void SetSession(List<UserIugu> iuguIds)
        {
            await SecureStorage.SetAsync(nameof(UserIugu), JsonConvert.SerializeObject(iuguIds));
        }

        public static List<UserIugu> GetSession()
        {
            // Taking .Result blocks the calling thread until the secure storage read finishes;
            // GetSessionAsync does the same read without blocking.
            var json =  SecureStorage.GetAsync(nameof(UserIugu)).Result;

            // A missing or cleared entry gives null here, so callers get null rather than an empty
            // list.
            if (!String.IsNullOrEmpty(json))
            {
                return JsonConvert.DeserializeObject<List<UserIugu>>(json);
            }

            return null;
        }

        public static async Task<List<UserIugu>> GetSessionAsync()
        {            
            var json = await SecureStorage.GetAsync(nameof(UserIugu));

            if (!String.IsNullOrEmpty(json))
            {
                return JsonConvert.DeserializeObject<List<UserIugu>>(json);
            }

            return null;
        }

        public static void ClearSession()
        {            
            SecureStorage.Remove(nameof(UserIugu));
        }

        public async Task<bool> Add()
        {            
            // The request body holds only the three opted-in fields: idUser, idLaundryUnit and
            // iuguId.
            var json = JsonConvert.SerializeObject(this);

            return await AddAsync(Urls.HttpRelativePath.USER_IUGU_SAVE, json);
        }

        public async Task<List<UserIugu>> List()
        {
            return await ListAsync<List<UserIugu>>(Urls.HttpRelativePath.USER_IUGU_LIST);
        }

        #endregion
    }
}
