/*
 * Exposes the Java client's listener callbacks as four .NET events that all share one listener
 * implementor, which is held through the weak field weak_implementor_AddEventListener. On add,
 * EventHelper reuses a live implementor, or builds one with __CreateINexusListenerImplementor and
 * registers it through AddEventListener, then attaches the delegate to the matching handler field.
 * On remove, it detaches the delegate and, once INexusListenerImplementor.__IsEmpty reports no
 * handlers left, unregisters the implementor through RemoveEventListener and clears the field.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Nexus {
	[Register ("io/intercom/android/nexus/NexusClient", DoNotGenerateAcw=true)]
	public partial class NexusClient : global::Java.Lang.Object {

		/// <summary>
		/// Only this event carries data, as NotifyEventEventArgs; the other three use plain
		/// EventHandler. All four attach to the same implementor, so adding any one of them
		/// registers a single Java listener.
		/// </summary>
		public event System.EventHandler<NotifyEventEventArgs> NotifyEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<INexusListener, INexusListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateINexusListenerImplementor,
						AddEventListener,
						__h => __h.NotifyEventHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<INexusListener, INexusListenerImplementor> (
						ref weak_implementor_AddEventListener,
						INexusListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.NotifyEventHandler -= value);
			}
		}
		public event System.EventHandler ConnectEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<INexusListener, INexusListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateINexusListenerImplementor,
						AddEventListener,
						__h => __h.OnConnectHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<INexusListener, INexusListenerImplementor> (
						ref weak_implementor_AddEventListener,
						INexusListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.OnConnectHandler -= value);
			}
		}
		public event System.EventHandler ConnectFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<INexusListener, INexusListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateINexusListenerImplementor,
						AddEventListener,
						__h => __h.OnConnectFailedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<INexusListener, INexusListenerImplementor> (
						ref weak_implementor_AddEventListener,
						INexusListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.OnConnectFailedHandler -= value);
			}
		}
		public event System.EventHandler Shutdown {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<INexusListener, INexusListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateINexusListenerImplementor,
						AddEventListener,
						__h => __h.OnShutdownHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<INexusListener, INexusListenerImplementor> (
						ref weak_implementor_AddEventListener,
						INexusListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.OnShutdownHandler -= value);
			}
		}

		/// <summary>
		/// Passes this client to the implementor, so every event share one instance per client.
		/// </summary>
		private INexusListenerImplementor __CreateINexusListenerImplementor ()
		{
			return new INexusListenerImplementor (this);
		}
	}
}
