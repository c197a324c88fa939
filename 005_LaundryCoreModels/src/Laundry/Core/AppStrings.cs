/*
 * Groups address API paths, a preferences key and laundry unit code strings, next to a base API
 * address that is computed on each read.
 */
using System;

namespace Laundry.Core
{
    public static class AppStrings
    {
        /// <summary>
        /// BaseApi uses LAUNDRY_API_URL only when it is set and non-empty; otherwise it returns a
        /// fixed local address.
        /// </summary>
        public static class Url
        {
            /// <summary>
            /// The app's web API, from LAUNDRY_API_URL; read again on each access.
            /// </summary>
            public static string BaseApi => Environment.GetEnvironmentVariable("LAUNDRY_API_URL") is string url && url.Length > 0 ? url : "http://localhost:5080/";

            public const string AddAddress = "api/addresses";
            /// <summary>
            /// GetAddress and DeleteAddress end in a slash for a following segment, while the other
            /// three share one path without it.
            /// </summary>
            public const string GetAddress = "api/addresses/";
            public const string ListAddress = "api/addresses";
            public const string DeleteAddress = "api/addresses/";
            public const string UpdateAddress = "api/addresses";
        }

        public static class Keys
        {
            public static class Preferences
            {
                public const string AddressSession = "address_session";
            }
        }

        public static class LaundryUnits
        {
            public const string CityIbge = "3543402";
            public const string RibeiraoPreto = "1";
            public const string Ribeirao = "2";
        }
    }
}
