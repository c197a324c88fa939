/*
 * Declares the managed side of a Java bitmap cache keyed by MemoryCacheKey. Callers can read its
 * maximum and current size, get, set or remove a bitmap, and clear it. Each member carries a
 * Register attribute that pairs the Java method name and JNI signature with a handler on the
 * invoker class, so the runtime can route calls in both directions.
 */
using Android.Runtime;
using Android.Graphics;
using Coil.Memory;

namespace Coil.Memory
{
    [Register("coil/memory/MemoryCache", "", "Coil.Memory.IMemoryCacheInvoker")]
    public interface IMemoryCache : IJavaObject, Java.Interop.IJavaPeerable, System.IDisposable
    {
        int MaxSize
        {
            [Register("getMaxSize", "()I", "GetGetMaxSizeHandler:Coil.Memory.IMemoryCacheInvoker, Binding.Intercom.Coil.Base")]
            get;
        }

        int Size
        {
            [Register("getSize", "()I", "GetGetSizeHandler:Coil.Memory.IMemoryCacheInvoker, Binding.Intercom.Coil.Base")]
            get;
        }

        [Register("clear", "()V", "GetClearHandler:Coil.Memory.IMemoryCacheInvoker, Binding.Intercom.Coil.Base")]
        void Clear();

        /// <summary>
        /// The JNI signature names the nested Java class MemoryCache$Key, so MemoryCacheKey must
        /// bind that class for get, set and remove to resolve.
        /// </summary>
        [Register("get", "(Lcoil/memory/MemoryCache$Key;)Landroid/graphics/Bitmap;", "GetGet_Lcoil_memory_MemoryCache_Key_Handler:Coil.Memory.IMemoryCacheInvoker, Binding.Intercom.Coil.Base")]
        global::Android.Graphics.Bitmap Get(MemoryCacheKey key);

        [Register("remove", "(Lcoil/memory/MemoryCache$Key;)Z", "GetRemove_Lcoil_memory_MemoryCache_Key_Handler:Coil.Memory.IMemoryCacheInvoker, Binding.Intercom.Coil.Base")]
        bool Remove(MemoryCacheKey key);

        [Register("set", "(Lcoil/memory/MemoryCache$Key;Landroid/graphics/Bitmap;)V", "GetSet_Lcoil_memory_MemoryCache_Key_Landroid_graphics_Bitmap_Handler:Coil.Memory.IMemoryCacheInvoker, Binding.Intercom.Coil.Base")]
        void Set(MemoryCacheKey key, global::Android.Graphics.Bitmap bitmap);
    }
}
