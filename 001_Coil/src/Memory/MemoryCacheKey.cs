/*
 * Wraps Java instances of the nested class coil.memory.MemoryCache$Key so they can be passed as
 * cache keys; it has no members of its own beyond the peer plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Memory {
	[global::Android.Runtime.Register ("coil/memory/MemoryCache$Key", DoNotGenerateAcw=true)]
	public partial class MemoryCacheKey : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// The threshold class is the registered Key class itself, shared by all instances.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped, as the cache callbacks do with keys.
		/// </summary>
		protected MemoryCacheKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/memory/MemoryCache$Key", typeof (MemoryCacheKey));
	}
}
