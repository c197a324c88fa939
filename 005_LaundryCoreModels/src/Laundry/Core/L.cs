/*
 * Holds key names for formatted price and expiry values, plus Portuguese display text for Free and
 * Unavailable.
 */
namespace Laundry.Core
{
    public static class L
    {
        public const string FormattedPrice = "FormattedPrice";
        public const string FormattedPricePerPiece = "FormattedPricePerPiece";
        public const string FormattedPriceList = "FormattedPriceList";
        public const string FormattedExpiresAt = "FormattedExpiresAt";
        public const string Free = "Grátis";
        public const string Unavailable = "Indisponível";
    }
}
