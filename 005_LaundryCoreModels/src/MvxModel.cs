using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Laundry.Core;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Base of the models: change notification, and JSON over HTTP against BaseURLs.ApiUri
    /// (GET for Get/List, POST for Add/Check, PUT for Update, DELETE for Delete). A URL that is empty
    /// or only a query goes to "api/" + the model's class name. A failed call sets HttpStatus (409
    /// AlreadyExists, 400 - the data refused - Conflict, else ApiError) and gives default/false.
    /// </summary>
    public abstract class MvxModel : MvxNotifyPropertyChanged
    {
        private static readonly HttpMessageHandler Handler = new SocketsHttpHandler();

        private HttpClient _httpClient;

        /// <summary>
        /// Created with the stored token already set, so calls made straight through it (sign-up) carry it too.
        /// </summary>
        [JsonIgnore]
        protected HttpClient HttpClient
        {
            get
            {
                if (_httpClient == null)
                {
                    _httpClient = new HttpClient(Handler, false);
                    Init().Wait();
                }
                return _httpClient;
            }
        }

        [JsonIgnore]
        public RequestReturn HttpStatus { get; set; }

        /// <summary>
        /// Sends the stored token (if any) with every request of this model.
        /// </summary>
        public async Task Init()
        {
            var token = await SecureStorage.GetAsync(Constants.Session.TokenName).ConfigureAwait(false);
            HttpClient.DefaultRequestHeaders.Authorization = string.IsNullOrEmpty(token) ? null : new AuthenticationHeaderValue("Bearer", token);
        }

        protected async Task<T> GetAsync<T>(string url) => Read<T>(await SendAsync(HttpMethod.Get, url, null));

        protected async Task<T> ListAsync<T>(string url = null) => Read<T>(await SendAsync(HttpMethod.Get, url, null));

        protected async Task<T> AddAsync<T>(string url, string json) => Read<T>(await SendAsync(HttpMethod.Post, url, json));

        protected async Task<bool> AddAsync(string url, string json) => await SendAsync(HttpMethod.Post, url, json) != null;

        protected async Task<T> UpdateAsync<T>(string url, string json) => Read<T>(await SendAsync(HttpMethod.Put, url, json));

        protected async Task<bool> UpdateAsync(string url, string json) => await SendAsync(HttpMethod.Put, url, json) != null;

        protected async Task<bool> DeleteAsync(string url) => await SendAsync(HttpMethod.Delete, url, null) != null;

        protected async Task<bool> CheckAsync(string url, string json) => await SendAsync(HttpMethod.Post, url, json) != null;

        private async Task<string> SendAsync(HttpMethod method, string url, string json)
        {
            if (string.IsNullOrEmpty(url) || url.StartsWith("?"))
                url = "api/" + GetType().Name + url;
            try
            {
                await Init();
                var request = new HttpRequestMessage(method, new Uri(new Uri(BaseURLs.ApiUri), url));
                if (json != null)
                    request.Content = new StringContent(json, Encoding.UTF8, "application/json");
                using var response = await HttpClient.SendAsync(request);
                if (!response.IsSuccessStatusCode)
                {
                    HttpStatus = response.StatusCode switch
                    {
                        HttpStatusCode.Conflict => RequestReturn.AlreadyExists,
                        HttpStatusCode.BadRequest => RequestReturn.Conflict,
                        _ => RequestReturn.ApiError
                    };
                    return null;
                }
                HttpStatus = RequestReturn.Success;
                return await response.Content.ReadAsStringAsync();
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
            {
                HttpStatus = RequestReturn.ConnectionError;
                return null;
            }
        }

        private T Read<T>(string body)
        {
            if (string.IsNullOrEmpty(body))
                return default;
            try
            {
                return JsonConvert.DeserializeObject<T>(body);
            }
            catch (JsonException)
            {
                HttpStatus = RequestReturn.ApiError;
                return default;
            }
        }
    }
}
