/*
 * Empty model type with no members, so its instances carry no data.
 */
namespace Laundry.Core.Models
{
    public class SubscriptionResponse
    {
    }
}
