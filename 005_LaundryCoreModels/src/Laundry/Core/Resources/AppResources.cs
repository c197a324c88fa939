/*
 * Exposes one fixed string, padded with a space on each side, as a read-only property.
 */
namespace Laundry.Core.Resources
{
    public static class AppResources
    {
        public static string DeliveryDateToTime => " às ";
    }
}
