/*
 * Holds one laundry unit read from JSON: its id, name, street address, coordinates and image. The
 * fields are serialized under OptIn, and each is set through SetProperty for binding. Read-only
 * properties build a one-line address and supply image-display settings for FFImageLoading: a
 * fixed downsample width, a circle crop and a fade flag. The session methods store and reload this
 * single instance as JSON under its own SecureStorage key. List fetches units by adding the given
 * ibge value to the end of an endpoint.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Xamarin.Essentials;
using FFImageLoading.Work;

namespace Laundry.Core.Models
{
    /// <summary>
    /// LaundryUnit Model Class
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class LaundryUnit : MvxModel
    {
        #region Private Properties

        /// <summary>
        /// [Json: idLaundryUnit]
        /// </summary>
        [JsonProperty(PropertyName = "idLaundryUnit")]
        string idLaundryUnit;

        /// <summary>
        /// [Json: name]
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        string name;

        /// <summary>
        /// [Json: street]
        /// </summary>
        [JsonProperty(PropertyName = "street")]
        string street;

        /// <summary>
        /// [Json: number]
        /// </summary>
        [JsonProperty(PropertyName = "number")]
        int number;

        /// <summary>
        /// [Json: neighbourhood]
        /// </summary>
        [JsonProperty(PropertyName = "neighbourhood")]
        string neighbourhood;

        /// <summary>
        /// [Json: complement]
        /// </summary>
        [JsonProperty(PropertyName = "complement")]
        string complement;

        /// <summary>
        /// [Json: latitude]
        /// </summary>
        [JsonProperty(PropertyName = "latitude")]
        double latitude;

        /// <summary>
        /// [Json: longitude]
        /// </summary>
        [JsonProperty(PropertyName = "longitude")]
        double longitude;

        /// <summary>
        /// [Json: image]
        /// </summary>
        [JsonProperty(PropertyName = "image")]
        string image;

        #endregion

        #region Public Properties

        /// <summary>
        /// [Property: IdLaundryUnit]
        /// </summary>
        public string IdLaundryUnit
        {
            get { return idLaundryUnit; }
            set { SetProperty(ref idLaundryUnit, value); }
        }

        /// <summary>
        /// [Property: Name]
        /// </summary>
        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        /// <summary>
        /// [Property: Street]
        /// </summary>
        public string Street
        {
            get { return street; }
            set { SetProperty(ref street, value); }
        }

        /// <summary>
        /// [Property: Number]
        /// </summary>
        public int Number
        {
            get { return number; }
            set { SetProperty(ref number, value); }
        }

        /// <summary>
        /// [Property: Neighbourhood]
        /// </summary>
        public string Neighbourhood
        {
            get { return neighbourhood; }
            set { SetProperty(ref neighbourhood, value); }
        }
        /// <summary>
        /// [Property: Complement]
        /// </summary>
        public string Complement
        {
            get { return complement; }
            set { SetProperty(ref complement, value); }
        }

        /// <summary>
        /// [Property: Latitude]
        /// </summary>
        public double Latitude
        {
            get { return latitude; }
            set { SetProperty(ref latitude, value); }
        }

        /// <summary>
        /// [Property: Longitude]
        /// </summary>
        public double Longitude
        {
            get { return longitude; }
            set { SetProperty(ref longitude, value); }
        }

        /// <summary>
        /// [Property: Image]
        /// </summary>
        public string Image
        {
            get { return image; }
            set { SetProperty(ref image, value); }
        }

        /// <summary>
        /// [Property: CompleteAddress]
        /// </summary>
        public string CompleteAddress
        {
            // Example: Street "Rua A", Number 10, Complement "Sala 2" and Neighbourhood "Centro"
            // give "Rua A, 10 - Sala 2, Centro"; with an empty Complement the result is "Rua A, 10
            // - Centro". A null Street or Neighbourhood adds nothing to the string.
            get { return Street + ", " + Number.ToString() + " - " + (string.IsNullOrEmpty(Complement) ? Neighbourhood : Complement + ", " + Neighbourhood); }
        }

        /// <summary>
        /// [Property: DownsampleWidth]
        /// </summary>
        public double DownsampleWidth
        {
            // A fixed width of 100 is returned for every unit, whatever its image.
            get { return 100d; }
        }

        /// <summary>
        /// [Property: Transformations]
        /// </summary>
        public List<ITransformation> Transformations
        {
            // Every read builds a new list holding one CircleTransformation, so each binding gets
            // a separate instance.
            get { return new List<ITransformation>
            {
                new FFImageLoading.Transformations.CircleTransformation(),
            }; }
        }

        /// <summary>
        /// [Property: Fade]
        /// </summary>
        public bool Fade = true;

        #endregion

        #region Constructors

        /// <summary>
        /// [Constructor: LaundryUnit]
        /// </summary>
        public LaundryUnit()
        {
            
        }

        #endregion

        #region Session

        /// <summary>
        /// Set LaundryUnit
        /// </summary>
        public async void SetSession()
        {
            // Serializes this instance; only fields marked with JsonProperty are stored, so Fade
            // and the computed properties are left out. Because the method is async void, it
            // returns before the write finishes and cannot be awaited.
            await SecureStorage.SetAsync("LaundryUnit", JsonConvert.SerializeObject(this));
        }

        /// <summary>
        /// Get LaundryUnit
        /// </summary>
        public static LaundryUnit GetSession()
        {
            // Blocks on the read through .Result; a missing or empty value gives null, and
            // GetSessionAsync is the awaitable form.
            var value = SecureStorage.GetAsync("LaundryUnit").Result;
            if (!string.IsNullOrEmpty(value))
            {
                return JsonConvert.DeserializeObject<LaundryUnit>(value);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Get LaundryUnit
        /// </summary>
        public static async Task<LaundryUnit> GetSessionAsync()
        {
            // Works like GetSession, but awaits the read.
            var value = await SecureStorage.GetAsync("LaundryUnit");
            if (!string.IsNullOrEmpty(value))
            {
                return JsonConvert.DeserializeObject<LaundryUnit>(value);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Clear LaundryUnit
        /// </summary>
        public static void ClearSession()
        {
            // Removes only the unit key; the stored plan list is kept.
            SecureStorage.Remove("LaundryUnit");
        }

        #endregion

        #region Methods
        #region Async

        /// <summary>
        /// List
        /// </summary>
        public async Task<List<LaundryUnit>> List(string ibge)
        {
            // The ibge value is added directly, with no separator or encoding, so the endpoint
            // constant must already end where the value belongs; a null ibge adds nothing.
            return await ListAsync<List<LaundryUnit>>(Constants.Api.ASYNC_API_LAUNDRY_UNIT_LIST + ibge);
        }
        #endregion
        #endregion
    }
}
