/*
 * Holds subscription API paths and plan identifier strings.
 */
namespace Laundry.Core
{
    public static class Constant
    {
        public static class Api
        {
            /// <summary>
            /// SUBSCRIPTION and SUBSCRIPTION_WITH_PLAN end in a slash for a following segment;
            /// SUBSCRIPTION_LIST and SUBSCRIPTION_UPDATE share one value.
            /// </summary>
            public const string SUBSCRIPTION = "api/subscriptions/";
            public const string SUBSCRIPTION_WITH_PLAN = "api/subscriptions/with-plan/";
            public const string SUBSCRIPTION_LIST = "api/subscriptions";
            public const string SUBSCRIPTION_UPDATE = "api/subscriptions";
            public const string SUBSCRIPTION_CANCEL = "api/subscriptions/cancel";
        }

        public static class Plan
        {
            public const string IDENTIFIER_BAG_SMART = "bag_smart";
            public const string IDENTIFIER_BAG_PRIME = "bag_prime";
        }
    }
}
