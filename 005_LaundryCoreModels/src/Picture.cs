/*
 * Holds a picture as JSON-mapped strings plus an unmapped IOStream, and uploads the base64 content
 * of Stream as multipart form data. UploadPictureAsync awaits Init first, then checks
 * connectivity, posts under a fresh GUID name and returns the Uri from the server's reply when the
 * status is Created. Every failure path returns null and records its cause in HttpStatus, so
 * callers read HttpStatus to tell apart a connection error, an unexpected status and an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Newtonsoft.Json;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Opt-in mode means only the fields marked JsonProperty are serialized, so IOStream is never
    /// written or read as JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Picture : MvxModel
    {
        [JsonProperty("uri")]
        private string _uri;
        public string Uri
        {
            get { return _uri; }
            set { SetProperty(ref _uri, value); }
        }

        [JsonProperty("imageUri")]
        private string _imageUri;
        public string ImageUri
        {
            get { return _imageUri; }
            set { SetProperty(ref _imageUri, value); }
        }

        [JsonProperty("stream")]
        private string _stream;
        public string Stream
        {
            get { return _stream; }
            set { SetProperty(ref _stream, value); }
        }

        private Stream _ioStream;
        public Stream IOStream
        {
            get { return _ioStream; }
            set { SetProperty(ref _ioStream, value); }
        }

        public async Task<string> UploadPictureAsync()
        {
            await Init();

            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                // The same GUID string serves as the file name of the picture part and as the id
                // query value of the request.
                string ImageName = Guid.NewGuid().ToString();

                try
                {
                    MultipartFormDataContent form = new MultipartFormDataContent();

                    HttpContent uriContent = new StringContent("uri");
                    form.Add(uriContent, "uri");

                    // Stream must hold base64 text. Null or invalid input makes
                    // Convert.FromBase64String throw, and the catch below turns that into
                    // ApiError.
                    HttpContent picStream = new StreamContent(new MemoryStream(Convert.FromBase64String(Stream)));
                    picStream.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                    {
                        Name = "uri",
                        FileName = ImageName
                    };
                    form.Add(picStream);

                    var response = await HttpClient.PostAsync(BaseURLs.ApiUri + "api/pictures?id=" + ImageName, form);

                    if (response != null && response.StatusCode == HttpStatusCode.Created)
                    {
                        return JsonConvert.DeserializeObject<Picture>(response.Content.ReadAsStringAsync().Result).Uri;
                    }
                    else
                    {
                        // Any reply other than 201 Created, including other success codes, is
                        // reported as Conflict.
                        HttpStatus = RequestReturn.Conflict;
                    }
                }
                catch (Exception e)
                {
                    Dictionary<string, string> properties = new Dictionary<string, string> {
                        { "Type", "Upload Picture" }
                    };
                    Crashes.TrackError(e, properties);
                    HttpStatus = RequestReturn.ApiError;
                }

                return null;
            }

            HttpStatus = RequestReturn.ConnectionError;
            return null;
        }
    }
}
