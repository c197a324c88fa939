/*
 * Holds relative API paths grouped by area; Cancellations.Motives has no leading slash.
 */
namespace Laundry.Core.Models.Api
{
    public static class URL
    {
        public static class Cancellations
        {
            public const string Motives = "api/motives";
        }
    }
}
