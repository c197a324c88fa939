// Stand-in for Mono.Android's Android.Runtime.JavaList/JavaDictionary/JavaSet: .NET collections copied to and from Java ones.
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    public static class JavaList<T>
    {
        public static System.IntPtr ToLocalJniHandle(IList<T> items) => items == null ? System.IntPtr.Zero : JniHost.Add("java/util/ArrayList", items.ToList());

        /// <summary>
        /// Returns a detached copy here; Mono.Android returns a JavaList wrapping the Java list, so
        /// writes to it reach the Java side.
        /// </summary>
        public static IList<T> FromJniHandle(System.IntPtr handle, JniHandleOwnership transfer)
        {
            var items = (List<T>) JniHost.ValueOf(handle);
            JNIEnv.Release(handle, transfer);
            return items?.ToList();
        }
    }

    public static class JavaDictionary<K, V>
    {
        public static System.IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => dictionary == null ? System.IntPtr.Zero : JniHost.Add("java/util/HashMap", new Dictionary<K, V>(dictionary));

        public static IDictionary<K, V> FromJniHandle(System.IntPtr handle, JniHandleOwnership transfer)
        {
            var items = (Dictionary<K, V>) JniHost.ValueOf(handle);
            JNIEnv.Release(handle, transfer);
            return items == null ? null : new Dictionary<K, V>(items);
        }
    }

    public static class JavaSet<T>
    {
        public static System.IntPtr ToLocalJniHandle(ICollection<T> items) => items == null ? System.IntPtr.Zero : JniHost.Add("java/util/HashSet", new HashSet<T>(items));
    }
}
