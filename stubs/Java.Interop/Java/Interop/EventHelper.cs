// Stand-in for Mono.Android's Java.Interop.EventHelper: .NET events of a bound class served by one listener implementor.
using System;

namespace Java.Interop
{
    public static class EventHelper
    {
        /// <summary>The first handler creates the implementor and hands it to Java; later ones join it.</summary>
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor impl)) {
                impl = creator();
                implementor = new WeakReference(impl);
                setListener(impl);
            }
            add(impl);
        }

        /// <summary>Detaches the handler; once the implementor serves none, Java lets it go.</summary>
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor impl))
                return;
            remove(impl);
            if (empty(impl)) {
                unsetListener(impl);
                impl.Dispose();
                implementor = null;
            }
        }
    }
}
