/*
 * Exposes two static Java fields of the coil/EventListener interface, Companion and NONE, as
 * managed properties. Both getters read their field through the _members table declared further
 * down and wrap the result in a managed peer. EventListenerConsts is an obsolete alias that
 * nothing outside it can construct.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Coil {

	public abstract partial class EventListener : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='coil']/interface[@name='EventListener']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::Coil.EventListenerCompanion Companion {
			get {
				const string __id = "Companion.Lcoil/EventListener$Companion;";
				// The key is the field name followed by its JNI type descriptor. GetObjectValue
				// returns a local reference, which TransferLocalRef hands to the returned wrapper
				// to own and release.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Coil.EventListenerCompanion> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='coil']/interface[@name='EventListener']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Coil.IEventListener None {
			get {
				const string __id = "NONE.Lcoil/EventListener;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='coil']/interface[@name='EventListener']"
	[Register ("coil/EventListener", DoNotGenerateAcw=true)]
	public abstract partial class EventListener : global::Java.Lang.Object {
		internal EventListener ()
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/EventListener", typeof (EventListener));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='coil']/interface[@name='EventListener']"
	[global::System.Obsolete ("Use the 'EventListener' type. This type will be removed in a future release.", true)]
	[Register ("coil/EventListener", DoNotGenerateAcw=true)]
	public abstract partial class EventListenerConsts : EventListener {
		/// <summary>
		/// The type is abstract and its only constructor is private, so this obsolete alias can
		/// never be created.
		/// </summary>
		private EventListenerConsts () {}
	}
}
