/*
 * Wraps the Java classes coil/ComponentRegistry and its nested Builder so managed code can
 * assemble a registry of decoders, fetchers, interceptors and mappers. Each wrapper member turns
 * its managed arguments into raw JNI handles and calls the Java member named by its
 * name-and-signature string through the shared _members table. It then wraps any returned Java
 * reference back into a managed peer. A registry comes from Builder.Build, while NewBuilder and
 * the Builder(registry) constructor take an existing registry back to a builder. Every Add returns
 * a Builder, so calls can be chained before Build.
 */
using System;
using Android.Runtime;
using Coil.Decode;
using Coil.Fetch;
using Coil.Intercept;
using Coil.Map;
using Java.Interop;
using Java.Lang;

namespace Coil {
	// Metadata.xml XPath class reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']"
	[global::Android.Runtime.Register ("coil/ComponentRegistry", DoNotGenerateAcw = true)]
	public sealed class ComponentRegistry : global::Java.Lang.Object {


		/// <summary>
		/// Caches the Java class and the method IDs resolved from the name-and-signature strings
		/// used below; every member of the outer class does its JNI lookups through this one static
		/// instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("coil/ComponentRegistry", typeof (ComponentRegistry));

		/// <summary>
		/// Raw JNI handle of the coil/ComponentRegistry class; 'new' hides the inherited class_ref
		/// so code using this type sees its own Java class.
		/// </summary>
		internal static  new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override  global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override  global::System.IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the Java.Lang.Object base this wrapper's Java
			// class handle and managed type, both taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override  global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists, such as the results of NewBuilder
		/// or Build; transfer says whether this wrapper takes over the given reference.
		/// </summary>
		internal ComponentRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/constructor[@name='ComponentRegistry' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ComponentRegistry () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime creates this wrapper for an existing Java
			// object; returning early keeps the wrapper bound to that object instead of allocating
			// another.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference __r;
				// StartCreateInstance produces the Java object for this runtime type, SetHandle
				// adopts and takes ownership of its local reference, and FinishCreateInstance
				// completes construction against the bound handle, so these three steps must stay
				// in this order.
				__r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcoil/ComponentRegistry$Builder;", "")]
		public unsafe global::Coil.ComponentRegistry.Builder NewBuilder ()
		{
			try {
				// Calls Java newBuilder on this object's handle without virtual dispatch and wraps
				// the returned local reference as a managed Builder that takes ownership of it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newBuilder.()Lcoil/ComponentRegistry$Builder;", this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']"
		[global::Android.Runtime.Register ("coil/ComponentRegistry$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : global::Java.Lang.Object {


			/// <summary>
			/// The nested Builder keeps its own member table keyed to
			/// coil/ComponentRegistry$Builder, with '$' marking the nested Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("coil/ComponentRegistry$Builder", typeof (ComponentRegistry.Builder));

			internal static  new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override  global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override  global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override  global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/constructor[@name='ComponentRegistry.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					JniObjectReference __r;
					__r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/constructor[@name='ComponentRegistry.Builder' and count(parameter)=1 and parameter[1][@type='coil.ComponentRegistry']]"
			[Register (".ctor", "(Lcoil/ComponentRegistry;)V", "")]
			public unsafe Builder (global::Coil.ComponentRegistry registry) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null registry is sent as a null Java reference; otherwise its handle is
					// passed to the Java constructor that takes a coil/ComponentRegistry.
					__args [0] = new JniArgumentValue ((registry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registry).Handle);
					JniObjectReference __r;
					__r = _members.InstanceMethods.StartCreateInstance ("(Lcoil/ComponentRegistry;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcoil/ComponentRegistry;)V", this, __args);
				} finally {
					// Keeps registry reachable until the JNI calls finish, so its finalizer cannot
					// release the Java reference whose raw handle is still sitting in __args.
					global::System.GC.KeepAlive (registry);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/method[@name='add' and count(parameter)=1 and parameter[1][@type='coil.decode.Decoder']]"
			[Register ("add", "(Lcoil/decode/Decoder;)Lcoil/ComponentRegistry$Builder;", "")]
			public unsafe global::Coil.ComponentRegistry.Builder Add (global::Coil.Decode.IDecoder decoder)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface argument is cast to Java.Lang.Object to reach its JNI handle,
					// so a non-null decoder must derive from Java.Lang.Object or the cast throws
					// InvalidCastException; null goes across as a Java null.
					__args [0] = new JniArgumentValue ((decoder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
					// The signature string selects the Java add overload taking
					// coil/decode/Decoder; this is how the four managed Add overloads reach four
					// different Java methods.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("add.(Lcoil/decode/Decoder;)Lcoil/ComponentRegistry$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (decoder);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='coil.fetch.Fetcher&lt;T&gt;'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
			[Register ("add", "(Lcoil/fetch/Fetcher;Ljava/lang/Class;)Lcoil/ComponentRegistry$Builder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			public unsafe global::Coil.ComponentRegistry.Builder Add (global::Coil.Fetch.IFetcher fetcher, global::Java.Lang.Class type)
			{
				try {
					// On the Java side, fetcher and type share the type parameter T; the managed
					// overload drops T, so nothing here checks that the Class matches what the
					// fetcher handles.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((fetcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fetcher).Handle);
					__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("add.(Lcoil/fetch/Fetcher;Ljava/lang/Class;)Lcoil/ComponentRegistry$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both arguments are kept alive because both raw handles are in __args until
					// the call returns.
					global::System.GC.KeepAlive (fetcher);
					global::System.GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/method[@name='add' and count(parameter)=1 and parameter[1][@type='coil.intercept.Interceptor']]"
			[Register ("add", "(Lcoil/intercept/Interceptor;)Lcoil/ComponentRegistry$Builder;", "")]
			public unsafe global::Coil.ComponentRegistry.Builder Add (global::Coil.Intercept.IInterceptor interceptor)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same conversion as the decoder overload: a non-null interceptor must be a
					// Java.Lang.Object for the cast to succeed.
					__args [0] = new JniArgumentValue ((interceptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interceptor).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("add.(Lcoil/intercept/Interceptor;)Lcoil/ComponentRegistry$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (interceptor);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='coil.map.Mapper&lt;T, ?&gt;'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
			[Register ("add", "(Lcoil/map/Mapper;Ljava/lang/Class;)Lcoil/ComponentRegistry$Builder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			public unsafe global::Coil.ComponentRegistry.Builder Add (global::Coil.Map.IMapper mapper, global::Java.Lang.Class type)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Same pairing as the fetcher overload: the Java signature types mapper as
					// Mapper<T, ?> and type as Class<T>, and both handles go into __args in
					// parameter order.
					__args [0] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
					__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("add.(Lcoil/map/Mapper;Ljava/lang/Class;)Lcoil/ComponentRegistry$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (mapper);
					global::System.GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='ComponentRegistry.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcoil/ComponentRegistry;", "")]
			public unsafe global::Coil.ComponentRegistry Build ()
			{
				try {
					// Asks the Java builder for the finished coil/ComponentRegistry and wraps the
					// returned reference as a managed ComponentRegistry.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("build.()Lcoil/ComponentRegistry;", this, null);
					return global::Java.Lang.Object.GetObject<global::Coil.ComponentRegistry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

	}
}
