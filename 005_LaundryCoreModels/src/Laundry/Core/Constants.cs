/*
 * Collects shared string constants: generic keys, payment API paths, order and purchase routes,
 * storage keys, plan identifiers and composite format templates for order-date queries. The
 * templates in Api, Apis and Service carry numbered placeholders for string.Format, which throws
 * FormatException when a template's highest index is beyond the arguments given, so the argument
 * count and order must match.
 */
namespace Laundry.Core
{
    public static class Constants
    {
        public const string Method = "Method";
        public const string Action = "Action";
        public const string Json = "Json";
        public const string GenericId = "generic_id";
        /// <summary>
        /// IuguURL, IuguCustomerUpdateURL and IUGU_API_URI_CUSTOMER hold the same path;
        /// IuguProxyURL, IUGU_API_URI_PAYMENT and IUGU_API_URI_PAYMENT_TOKENS end in a slash for a
        /// following segment.
        /// </summary>
        public const string IuguURL = "api/iugu/customers";
        public const string IuguCustomerUpdateURL = "api/iugu/customers";
        public const string IuguInvoicesURL = "api/iugu/invoices";
        public const string IuguProxyURL = "api/iugu/customers/proxy/";
        public const string IUGU_API_URI_CUSTOMER = "api/iugu/customers";
        public const string IUGU_API_URI_PAYMENT = "api/iugu/payment-methods/";
        public const string IUGU_API_URI_PAYMENT_TOKENS = "api/iugu/customers/";
        /// <summary>
        /// Portuguese display text for card payment, used as is.
        /// </summary>
        public const string IUGU_CARD_PAYMENT_METHOD_DESCRIPTION = "Cartão de crédito";
        /// <summary>
        /// IUGU_PIX_ID and IUGU_PIX_CODE share the value pix.
        /// </summary>
        public const string IUGU_PIX_ID = "pix";
        public const string IUGU_PIX_CODE = "pix";
        public const string SESSION_CREDIT_CARD_JSON = "credit_card";
        public const string SLASH = "/";
        public const string OrderPreferences = "order_preferences";
        public const string StandardPlanIdentifier = "standard";
        public const string AccumulativePlanIdentifier = "accumulative";

        public static class Api
        {
            public const string ASYNC_API_LAUNDRY_UNIT_LIST = "api/laundry-units/";
            /// <summary>
            /// Four placeholders in order: service, culture, laundry unit id and trial. For
            /// example, formatting with 1, pt-BR, 2 and true gives
            /// service=1&amp;culture=pt-BR&amp;idLaundryUnit=2&amp;trial=True, since bool prints
            /// capitalized.
            /// </summary>
            public const string ASYNC_API_LAUNDRY_CLUB_PLAN_LIST = "api/laundry-club-plans?service={0}&culture={1}&idLaundryUnit={2}&trial={3}";
        }

        public static class Apis
        {
            public const string Orders = "api/orders";
            /// <summary>
            /// OpenedByUser and CancelPeriod take day, month and year; numbers are inserted without
            /// padding, so day 5 gives day=5.
            /// </summary>
            public const string OpenedByUser = "api/orders/opened?day={0}&month={1}&year={2}";
            public const string CancelPeriod = "api/orders/cancel-period?day={0}&month={1}&year={2}";
            public const string Cancel = "api/orders/cancel";
        }

        public static class Route
        {
            public const string Purchase = "api/purchases";
            public const string PlaceCancelPurchase = "api/purchases/cancel";
        }

        public static class SecureStorage
        {
            public const string Purchase = "purchase";
        }

        public static class Service
        {
            /// <summary>
            /// CollectDate takes nine arguments with period last; DeliveryDate and DeliveryTime
            /// take the first eight, with index 7 as year.
            /// </summary>
            public const string CollectDate = "api/order-dates/collect?userToken={0}&takeOut={1}&idPiecesQty={2}&piecesQty={3}&service={4}&day={5}&month={6}&year={7}&period={8}";
            public const string DeliveryDate = "api/order-dates/delivery?userToken={0}&takeOut={1}&idPiecesQty={2}&piecesQty={3}&service={4}&day={5}&month={6}&year={7}";
            public const string DeliveryTime = "api/order-dates/times?userToken={0}&takeOut={1}&idPiecesQty={2}&piecesQty={3}&service={4}&day={5}&month={6}&year={7}";
            /// <summary>
            /// Thirteen arguments: indices 5 to 9 are the collect date and time and 10 to 12 the
            /// target date, so passing only 12 makes string.Format throw.
            /// </summary>
            public const string DeliveryTimeWithCollect = "api/order-dates/times?userToken={0}&takeOut={1}&idPiecesQty={2}&piecesQty={3}&service={4}&collectDay={5}&collectMonth={6}&collectYear={7}&collectHour={8}&collectMinute={9}&day={10}&month={11}&year={12}";
        }

        public static class Session
        {
            /// <summary>
            /// The key FirebaseToken writes the signed-in user's token under.
            /// </summary>
            public const string TokenName = "firebase_token";
        }
    }
}
