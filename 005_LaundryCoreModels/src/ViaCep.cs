/*
 * Looks up a Brazilian postal code with the ViaCep service and turns the reply into an Address.
 * The opt-in fields match the service's JSON keys. GetAsync builds the URL from PostalCode and two
 * constants, parses the body into a separate ViaCep instance and copies its address parts into a
 * new Address. Each failure returns null and records the reason in HttpStatus: ConnectionError
 * when there is no internet, ApiError when the reply sets erro, and Conflict for any exception,
 * which is also reported to App Center Crashes.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Laundry.Core;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    [JsonObject(MemberSerialization.OptIn)]
	public class ViaCep : MvxModel
	{
        #region Properties

        [JsonProperty("cep")]
		private string _PostalCode;
		[JsonProperty("logradouro")]
		private string _Street;
		[JsonProperty("complemento")]
		private string _Street2;
		[JsonProperty("bairro")]
		private string _Neighbourhood;
		[JsonProperty("localidade")]
		private string _City;
		[JsonProperty("uf")]
		private string _State;
		[JsonProperty("unidade")]
		private string _Unity;
		[JsonProperty("ibge")]
		private string _Ibge;
		[JsonProperty("gia")]
		private string _Gia;
		[JsonProperty("siafi")]
		private string _Siafi;
		/// <summary>
		/// Unlike the other mapped members, this is a public field bound to the "erro" key. It
		/// stays false when the reply has no such key.
		/// </summary>
		[JsonProperty("erro")]
		public bool Erro;

		/// <summary>
		/// Gets or sets the Postal Code of the ViaCep.
		/// </summary>
        public string PostalCode
		{
			get => _PostalCode;
			set => SetProperty(ref _PostalCode, value, "PostalCode");
		}
		/// <summary>
		/// Gets or sets the Street of the ViaCep.
		/// </summary>
		public string Street
		{
			get => _Street;
			set => SetProperty(ref _Street, value, "Street");
		}
		/// <summary>
		/// Gets or sets the Street 2 of the ViaCep.
		/// </summary>
		public string Street2
		{
			get => _Street2;
			set => SetProperty(ref _Street2, value, "Street2");
		}
		/// <summary>
		/// Gets or sets the Neighbourhood of the ViaCep.
		/// </summary>
		public string Neighbourhood
		{
			get => _Neighbourhood;
			set => SetProperty(ref _Neighbourhood, value, "Neighbourhood");
		}
		/// <summary>
		/// Gets or sets the City of the ViaCep.
		/// </summary>
		public string City
		{
			get => _City;
			set => SetProperty(ref _City, value, "City");
		}
		/// <summary>
		/// Gets or sets the State of the ViaCep.
		/// </summary>
		public string State
		{
			get => _State;
			set => SetProperty(ref _State, value, "State");
		}

        /// <summary>
        /// GetAsync reads Unity, Gia and Siafi from the reply but does not copy them into the
        /// Address; of these extra codes, only Ibge is carried over.
        /// </summary>
        public string Unity
		{
			get => _Unity;
			set => SetProperty(ref _Unity, value, "Unity");
		}
        public string Ibge
		{
			get => _Ibge;
			set => SetProperty(ref _Ibge, value, "Ibge");
		}
        public string Gia
		{
			get => _Gia;
			set => SetProperty(ref _Gia, value, "Gia");
		}
        public string Siafi
		{
			get => _Siafi;
			set => SetProperty(ref _Siafi, value, "Siafi");
		}

        #endregion

        public ViaCep()
		{
			
		}

		#region Methods

		public async Task<Address> GetAsync()
        {
			Address obj = null;

            // Only full internet access goes ahead; any other NetworkAccess value, such as Local
            // or None, takes the ConnectionError branch.
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
				try
				{
					#region GET OBJECT

					// PostalCode is inserted as it stands. For example, "01001000" gives the
					// endpoint constant, then "01001000", then the format constant.
					var URL = $"{Urls.ViaCep.GET_CEP_ENDPOINT}{this.PostalCode}{Urls.ViaCep.GET_CEP_ENDPOINT_FORMAT}";

					// The response status code is not inspected; whatever body comes back is
					// parsed, and a body that is not valid JSON throws into the catch below.
					var response = await this.HttpClient.GetAsync(URL);

					// Taking .Result blocks while the body is read, even though the method is
					// async.
					var result = response.Content.ReadAsStringAsync().Result;

					// The reply is parsed into a new instance, so this object's own fields stay
					// unchanged; only its HttpStatus is written.
					var ret = JsonConvert.DeserializeObject<ViaCep>(result);

					// The address is not built here, and obj is still null when it is returned.
					if (ret.Erro == true)
					{
						this.HttpStatus = RequestReturn.ApiError;
						return obj;
					}

					#endregion

					obj = new Address()
					{
						PostalCode = ret.PostalCode,
						Street = ret.Street,
						Street2 = ret.Street2,
						Neighbourhood = ret.Neighbourhood,
						City = ret.City,						
						State = ret.State,
						Ibge = ret.Ibge,
					};

					return obj;
				}
				catch (Exception ex)
				{
					// The crash report is tagged with the model class so that errors from this
					// lookup can be told apart.
					var properties = new System.Collections.Generic.Dictionary<string, string>
						{
							{ Base.PROPERT_MODEL_CLASS, Base.MODEL_CLASS_VIA_CEP }
						};

					Crashes.TrackError(ex, properties);
					
					// Every exception maps to Conflict, whether the network failed, the JSON was
					// malformed or the reply was null.
					this.HttpStatus = RequestReturn.Conflict;
					
					return obj;
				}
			}
            else
            {
				this.HttpStatus = RequestReturn.ConnectionError;

				return obj;
			}
		}
        #endregion
    }
}
