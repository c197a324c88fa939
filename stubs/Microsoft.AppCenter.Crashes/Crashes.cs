// Stand-in for Microsoft.AppCenter.Crashes.Crashes: a tracked error and its properties go to the log (stderr).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            var details = properties == null ? string.Empty : string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}"));
            Console.Error.WriteLine($"ERROR: {exception.GetType().Name}: {exception.Message} [{details}]");
        }
    }
}
