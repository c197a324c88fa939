/*
 * Declares a static class with no members, so it holds no values.
 */
namespace Laundry.Core.Models
{
    public static class Enumerations
    {
    }
}
