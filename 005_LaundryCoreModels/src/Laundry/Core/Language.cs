/*
 * Holds the single key string ShowAddCard.
 */
namespace Laundry.Core
{
    public static class Language
    {
        public const string ShowAddCard = "show_add_card";
    }
}
