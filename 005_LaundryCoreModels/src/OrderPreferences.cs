using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Laundry.Core.Common;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Stores the customer's laundry preferences and keeps them in SecureStorage. Every property
    /// setter rewrites the whole object there as JSON. The static methods read the object back or
    /// remove it. OptIn means only the attributed private fields are serialized. The serializer
    /// therefore writes fields directly when loading, so deserializing does not trigger the
    /// setters' save.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class OrderPreferences : MvxModel
    {
        /// <summary>
        /// Scented soap and shirt hangers default to true. A new instance that is never saved still
        /// reports them as chosen.
        /// </summary>
        [JsonProperty("scentedSoap")] bool scentedSoap = true;
        [JsonProperty("tShirtHanger")] bool tShirtHanger;
        [JsonProperty("poloHanger")] bool poloHanger;
        [JsonProperty("shirtHanger")] bool shirtHanger = true;
        [JsonProperty("leaveInReception")] bool leaveInReception;

        public bool ScentedSoap
        {
            get => scentedSoap;
            set
            {
                SetProperty(ref scentedSoap, value);
                SetSession();
            }
        }

        public bool TShirtHanger
        {
            get => tShirtHanger;
            set
            {
                SetProperty(ref tShirtHanger, value);
                SetSession();
            }
        }

        public bool PoloHanger
        {
            get => poloHanger;
            set
            {
                SetProperty(ref poloHanger, value);
                SetSession();
            }
        }

        public bool ShirtHanger
        {
            get => shirtHanger;
            set
            {
                SetProperty(ref shirtHanger, value);
                SetSession();
            }
        }

        public bool LeaveInReception
        {
            get => leaveInReception;
            set
            {
                SetProperty(ref leaveInReception, value);
                SetSession();
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await the write, and a failure here is not seen
        /// by the setter that started it.
        /// </summary>
        public async void SetSession()
        {
            await SecureStorage.SetAsync(Constants.OrderPreferences,
                    JsonConvert.SerializeObject(this));
        }

        public static OrderPreferences GetSession()
        {
            // Blocks on the async read through .Result. GetSessionAsync is the non-blocking
            // version.
            var str = SecureStorage.GetAsync(Constants.OrderPreferences).Result;
            // Returns null both when nothing has been saved and after ClearSession, so callers
            // must supply their own defaults.
            if (!string.IsNullOrEmpty(str))
                return JsonConvert.DeserializeObject<OrderPreferences>(str);
            return null;
        }

        public static async Task<OrderPreferences> GetSessionAsync()
        {
            var str = await SecureStorage.GetAsync(Constants.OrderPreferences);
            if (!string.IsNullOrEmpty(str))
                return JsonConvert.DeserializeObject<OrderPreferences>(str);
            return null;
        }

        /// <summary>
        /// Removes the saved JSON under the same key, so later GetSession calls return null until a
        /// setter saves again.
        /// </summary>
        public static void ClearSession()
        {
            SecureStorage.Remove(Constants.OrderPreferences);
        }
    }
}
