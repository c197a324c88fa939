/*
 * Relative API paths for invoice and subscription calls; the subscription path and the update path
 * are the same string.
 */
namespace Laundry.Core.Utils
{
    public static class QueryHelper
    {
        public const string iugu_payment = "api/iugu/invoices/list";
        public const string iugu_subscription = "api/iugu/subscriptions";
        public const string iugu_subscription_update = "api/iugu/subscriptions";
    }
}
