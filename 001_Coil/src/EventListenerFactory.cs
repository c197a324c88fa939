/*
 * Gives managed code the static members of the Java interface coil/EventListener$Factory: its
 * Companion and NONE fields, and a static create that turns one listener into a factory. Each
 * member goes through the shared _members table. Each one passes or receives JNI handles, and it
 * wraps any returned local reference in a managed peer that takes ownership of that reference.
 * EventListenerFactoryConsts is an obsolete alias that cannot be instantiated.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Coil {
	public abstract partial class EventListenerFactory : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='coil']/interface[@name='EventListener.Factory']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::Coil.EventListenerFactoryCompanion Companion {
			get {
				const string __id = "Companion.Lcoil/EventListener$Factory$Companion;";
				// The field is read again on every access instead of being stored in managed code.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Coil.EventListenerFactoryCompanion> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='coil']/interface[@name='EventListener.Factory']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Coil.IEventListenerFactory None {
			get {
				const string __id = "NONE.Lcoil/EventListener$Factory;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Coil.IEventListenerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener.Factory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='coil.EventListener']]"
		[Register ("create", "(Lcoil/EventListener;)Lcoil/EventListener$Factory;", "")]
		public static unsafe global::Coil.IEventListenerFactory Create (global::Coil.IEventListener? listener)
		{
			// A null listener is passed to Java as a null reference, and the Java create decides
			// what to do with it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				const string __id = "create.(Lcoil/EventListener;)Lcoil/EventListener$Factory;";
				// Invoked as a static method on coil/EventListener$Factory. The returned local
				// reference is handed to GetObject, which takes ownership of it through
				// TransferLocalRef.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IEventListenerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the listener wrapper alive until Java has returned, because only its
				// handle was passed.
				global::System.GC.KeepAlive (listener);
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='coil']/interface[@name='EventListener.Factory']"
	[Register ("coil/EventListener$Factory", DoNotGenerateAcw=true)]
	public abstract partial class EventListenerFactory : global::Java.Lang.Object {
		internal EventListenerFactory ()
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/EventListener$Factory", typeof (EventListenerFactory));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='coil']/interface[@name='EventListener.Factory']"
	[global::System.Obsolete ("Use the 'EventListenerFactory' type. This type will be removed in a future release.", true)]
	[Register ("coil/EventListener$Factory", DoNotGenerateAcw=true)]
	public abstract partial class EventListenerFactoryConsts : EventListenerFactory {
		private EventListenerFactoryConsts () {}
	}
}
