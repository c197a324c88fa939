// Stand-in for Android.OS: Bundle, Build, IBinder (window tokens).
using System.Collections.Generic;

namespace Android.OS
{
    /// <summary>
    /// Holds only ints, unlike Android's Bundle, which also stores strings, parcelables and other
    /// types.
    /// </summary>
    public sealed class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void PutInt(string key, int value) => values[key] = value;

        public int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var v) ? (int)v : defaultValue;
    }

    public enum BuildVersionCodes
    {
        Froyo = 8,
        Lollipop = 21,
        N = 24,
        Tiramisu = 33,
    }

    public static class Build
    {
        public static class VERSION
        {
            // The device stand-in runs Android 13.
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    public interface IBinder : Android.Runtime.IJavaObject
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }
}
