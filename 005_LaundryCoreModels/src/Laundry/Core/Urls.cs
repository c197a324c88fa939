using System;

namespace Laundry.Core
{
    public static class Urls
    {
        public static class HttpRelativePath
        {
            public const string STORE_GET_WALLET = "api/wallet";
            public const string USER_IUGU_SAVE = "api/user-iugu";
            public const string USER_IUGU_LIST = "api/user-iugu";
        }

        public static class ViaCep
        {
            /// <summary>
            /// The postal-code service, from LAUNDRY_VIACEP_URL (else the API server); read on each access.
            /// </summary>
            public static string GET_CEP_ENDPOINT => Environment.GetEnvironmentVariable("LAUNDRY_VIACEP_URL") is string url && url.Length > 0 ? url : AppStrings.Url.BaseApi + "api/viacep/";

            public const string GET_CEP_ENDPOINT_FORMAT = "/json";
        }
    }
}
