// Stand-in for Xamarin.Essentials.SecureStorage: values kept in memory for the life of the process.
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        private static readonly ConcurrentDictionary<string, string> Values = new ConcurrentDictionary<string, string>();

        public static Task<string> GetAsync(string key)
            => Task.FromResult(Values.TryGetValue(key, out var value) ? value : null);

        public static Task SetAsync(string key, string value)
        {
            // A null value is stored here; Xamarin.Essentials throws ArgumentNullException for it.
            Values[key] = value;
            return Task.CompletedTask;
        }

        public static bool Remove(string key) => Values.TryRemove(key, out _);
    }
}
