/*
 * Wraps an instance of the Java class coil/EventListener$Factory$Companion and exposes its create
 * method, which turns a listener into an IEventListenerFactory. Unlike the static
 * EventListenerFactory.Create, this calls create on the companion object itself, with nonvirtual
 * dispatch. It uses the same _members table that also supplies its class handle and its managed
 * type.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Coil {

	// Metadata.xml XPath class reference: path="/api/package[@name='coil']/class[@name='EventListener.Factory.Companion']"
	[global::Android.Runtime.Register ("coil/EventListener$Factory$Companion", DoNotGenerateAcw=true)]
	public sealed partial class EventListenerFactoryCompanion : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps Java objects that already exist, such as the one that
		/// EventListenerFactory.Companion returns.
		/// </summary>
		internal EventListenerFactoryCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/EventListener$Factory$Companion", typeof (EventListenerFactoryCompanion));

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.Factory.Companion']/method[@name='create' and count(parameter)=1 and parameter[1][@type='coil.EventListener']]"
		[Register ("create", "(Lcoil/EventListener;)Lcoil/EventListener$Factory;", "")]
		public unsafe global::Coil.IEventListenerFactory Create (global::Coil.IEventListener? listener)
		{
			try {
				// One stack slot holds the listener's handle, or IntPtr.Zero for a null listener.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Nonvirtual dispatch runs the create that is declared on the companion class
				// itself, even if the Java object were a subclass that overrides it. The local
				// reference in the result becomes owned by the GetObject wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(Lcoil/EventListener;)Lcoil/EventListener$Factory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Coil.IEventListenerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the listener wrapper reachable until Java returns, because only its raw
				// handle was passed.
				global::System.GC.KeepAlive (listener);
			}
		}
	}
}
