/*
 * Re-exports the session token name from Constants.Session under a second constant name.
 */
namespace Laundry.Core.Utils
{
    public static class Utils
    {
        public const string UserTokenKey = Constants.Session.TokenName;
    }
}
