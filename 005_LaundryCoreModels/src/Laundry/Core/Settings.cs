/*
 * Relative API paths kept as constants; ItemHistory is a format template whose {0} and {1} take
 * the month and the year.
 */
namespace Laundry.Core
{
    public static class Settings
    {
        public const string DeliveryList = "api/deliveries";
        public const string ItemList = "api/items/";
        public const string OrderBasket = "api/orders/basket";
        public const string ItemHistory = "api/items/history?month={0}&year={1}";
    }
}
