/*
 * Exposes the API base address from AppStrings as ApiUri.
 */
using Laundry.Core;

namespace Laundry.Core.Models
{
    public static class BaseURLs
    {
        public static string ApiUri => AppStrings.Url.BaseApi;
    }
}
