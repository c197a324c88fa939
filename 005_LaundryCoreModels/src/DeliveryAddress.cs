/*
 * Describes a delivery area as a bindable model: an id, an Ibge code, a neighbourhood name and one
 * flag for each weekday from Monday to Saturday. Only the attributed private fields take part in
 * JSON, under the lower-case names given, and every property setter goes through SetProperty.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace Laundry.Core.Models
{
    /// <summary>
    /// DeliveryAddress
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class DeliveryAddress : MvxModel
    {
        #region Atributes
        /// <summary>
        /// The id is an int here, while Delivery and Item keep their ids as strings.
        /// </summary>
        [JsonProperty("idDeliveryAddress")] private int _idDeliveryAddress;
        /// <summary>
        /// Ibge is kept as a string, so any leading zeros in the received value are preserved.
        /// </summary>
        [JsonProperty("ibge")] private string _ibge;
        [JsonProperty("neighbourhood")] private string _neighbourhood;
        /// <summary>
        /// There is no Sunday flag; a weekday missing from the JSON stays at the bool default,
        /// false.
        /// </summary>
        [JsonProperty("monday")] private bool _monday;
        [JsonProperty("tuesday")] private bool _tuesday;
        [JsonProperty("wednesday")] private bool _wednesday;
        [JsonProperty("thursday")] private bool _thursday;
        [JsonProperty("friday")] private bool _friday;
        [JsonProperty("saturday")] private bool _saturday;
        #endregion

        #region Properties
        /// <summary>
        /// DeliveryAddress identification number
        /// </summary>
        public int IdDeliveryAddress
        {
            get
            {
                return _idDeliveryAddress;
            }
            set
            {
                // Every setter in this class follows the same pattern: SetProperty stores the
                // value for bound views, with no validation and no link to another property.
                SetProperty(ref _idDeliveryAddress, value);
            }
        }
        /// <summary>
        /// DeliveryAddress ibge number
        /// </summary>
        public string Ibge
        {
            get
            {
                return _ibge;
            }
            set
            {
                SetProperty(ref _ibge, value);
            }
        }
        /// <summary>
        /// DeliveryAddress neighbourhood
        /// </summary>
        public string Neighbourhood
        {
            get
            {
                return _neighbourhood;
            }
            set
            {
                // Neighbourhood may be null when the JSON omits it, since the field has no default
                // value assigned.
                SetProperty(ref _neighbourhood, value);
            }
        }
        /// <summary>
        /// DeliveryAddress monday
        /// </summary>
        public bool Monday
        {
            get
            {
                return _monday;
            }
            set
            {
                // The six day flags are independent; nothing requires at least one of them to be
                // true.
                SetProperty(ref _monday, value);
            }
        }
        /// <summary>
        /// DeliveryAddress tuesday
        /// </summary>
        public bool Tuesday
        {
            get
            {
                return _tuesday;
            }
            set
            {
                SetProperty(ref _tuesday, value);
            }
        }
        /// <summary>
        /// DeliveryAddress wednesday
        /// </summary>
        public bool Wednesday
        {
            get
            {
                return _wednesday;
            }
            set
            {
                SetProperty(ref _wednesday, value);
            }
        }
        /// <summary>
        /// DeliveryAddress thursday
        /// </summary>
        public bool Thursday
        {
            get
            {
                return _thursday;
            }
            set
            {
                SetProperty(ref _thursday, value);
            }
        }
        /// <summary>
        /// DeliveryAddress friday
        /// </summary>
        public bool Friday
        {
            get
            {
                return _friday;
            }
            set
            {
                SetProperty(ref _friday, value);
            }
        }
        /// <summary>
        /// DeliveryAddress saturday
        /// </summary>
        public bool Saturday
        {
            get
            {
                return _saturday;
            }
            set
            {
                SetProperty(ref _saturday, value);
            }
        }
        #endregion

        #region Constructors 
        /// <summary>
        /// The parameterless constructor leaves every field at its default (0, null or false) until
        /// JSON or a setter fills it.
        /// </summary>
        public DeliveryAddress() { }
        #endregion
    }
}
