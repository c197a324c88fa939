/*
 * Forwards calls to the static methods of the Java class coil/EventListener$DefaultImpls, with one
 * managed wrapper per Java method, all using the shared _members table. Every wrapper follows the
 * same path. It puts each argument's JNI handle, or IntPtr.Zero for null, into a stack buffer. It
 * then invokes the static void method by its name-plus-signature key. Finally it keeps every
 * argument alive until the call has returned. The listener passed as this_ is the first Java
 * argument in every call, followed by the same arguments that the matching IEventListener method
 * takes.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Coil {

	// Metadata.xml XPath class reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']"
	[global::Android.Runtime.Register ("coil/EventListener$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed partial class EventListenerDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// This is the Java class handle for coil/EventListener$DefaultImpls, resolved through
		/// _members. It is the same handle that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so that member lookups
		/// resolve against coil/EventListener$DefaultImpls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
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
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over javaReference or only borrows it.
		/// </summary>
		internal EventListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every member of this class. It binds the JNI class name to this managed type,
		/// and it caches the method IDs that are looked up by their key strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/EventListener$DefaultImpls", typeof (EventListenerDefaultImpls));

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='decodeEnd' and count(parameter)=5 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.decode.Decoder'] and parameter[4][@type='coil.decode.Options'] and parameter[5][@type='coil.decode.DecodeResult']]"
		[Register ("decodeEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/decode/Options;Lcoil/decode/DecodeResult;)V", "")]
		public static unsafe void DecodeEnd (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request, global::Coil.Decode.IDecoder? decoder, global::Coil.Decode.Options? options, global::Coil.Decode.DecodeResult? result)
		{
			// Takes five arguments: the listener, then request, decoder, options and result, in
			// the order of the Java signature. The try/finally makes the KeepAlive calls run even
			// if the Java call throws.
			try {
				// The argument buffer lives on the stack for this call only, so no heap allocation
				// is made. Its size must equal the parameter count in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// this_ is cast to Java.Lang.Object to reach its handle. An IEventListener
				// implementation that is not a Java.Lang.Object makes this cast throw
				// InvalidCastException before any Java call is made.
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				// Casting to object turns the null test into a plain reference check. A null
				// request reaches Java as a null reference.
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// decoder is an interface type, so it is tested against null directly, with no
				// object cast.
				__args [2] = new JniArgumentValue (decoder == null ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
				__args [3] = new JniArgumentValue ((object?) options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// result fills the fifth and last slot, which matches the DecodeResult parameter
				// at the end of the signature.
				__args [4] = new JniArgumentValue ((object?) result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// The key is the Java method name, a dot, and then its JNI signature. _members
				// resolves the static method ID from it, and a key that matches no Java method
				// fails at lookup.
				_members.StaticMethods.InvokeVoidMethod ("decodeEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/decode/Options;Lcoil/decode/DecodeResult;)V", __args);
			} finally {
				// Only raw handles were passed to Java. Without these calls, the managed wrappers
				// could be collected, and their Java references released, while the call is still
				// running.
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (decoder);
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='decodeStart' and count(parameter)=4 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.decode.Decoder'] and parameter[4][@type='coil.decode.Options']]"
		[Register ("decodeStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/decode/Options;)V", "")]
		public static unsafe void DecodeStart (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request, global::Coil.Decode.IDecoder? decoder, global::Coil.Decode.Options? options)
		{
			// Works like DecodeEnd without the result: four slots for the listener, request,
			// decoder and options.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The decoder is tested against null before the cast, so a null decoder passes as
				// IntPtr.Zero instead of failing the cast.
				__args [2] = new JniArgumentValue (decoder == null ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
				__args [3] = new JniArgumentValue ((object?) options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// Nothing is returned. An exception thrown on the Java side comes back as a
				// managed exception, after the finally block has run.
				_members.StaticMethods.InvokeVoidMethod ("decodeStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/decode/Options;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (decoder);
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='fetchEnd' and count(parameter)=5 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.fetch.Fetcher'] and parameter[4][@type='coil.decode.Options'] and parameter[5][@type='coil.fetch.FetchResult']]"
		[Register ("fetchEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/decode/Options;Lcoil/fetch/FetchResult;)V", "")]
		public static unsafe void FetchEnd (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request, global::Coil.Fetch.IFetcher? fetcher, global::Coil.Decode.Options? options, global::Coil.Fetch.FetchResult? result)
		{
			// Mirrors DecodeEnd, with a fetcher in slot 2 and a FetchResult in slot 4. The JNI
			// signature takes the raw Fetcher type, so the fetcher's type parameter is not checked
			// here.
			try {
				// Five slots again: listener, request, fetcher, options and result.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// A non-null fetcher must derive from Java.Lang.Object to pass the cast. A null
				// fetcher is sent as IntPtr.Zero without being cast.
				__args [2] = new JniArgumentValue (fetcher == null ? IntPtr.Zero : ((global::Java.Lang.Object) fetcher).Handle);
				__args [3] = new JniArgumentValue ((object?) options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [4] = new JniArgumentValue ((object?) result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.StaticMethods.InvokeVoidMethod ("fetchEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/decode/Options;Lcoil/fetch/FetchResult;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (fetcher);
				global::System.GC.KeepAlive (options);
				// result stays reachable until Java has finished reading it through its handle.
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='fetchStart' and count(parameter)=4 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.fetch.Fetcher'] and parameter[4][@type='coil.decode.Options']]"
		[Register ("fetchStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/decode/Options;)V", "")]
		public static unsafe void FetchStart (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request, global::Coil.Fetch.IFetcher? fetcher, global::Coil.Decode.Options? options)
		{
			// Four slots, for the listener, request, fetcher and options, matching the
			// four-parameter Java signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// As everywhere in this class, the listener's handle is read only after the cast,
				// and a null listener passes as IntPtr.Zero.
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new JniArgumentValue (fetcher == null ? IntPtr.Zero : ((global::Java.Lang.Object) fetcher).Handle);
				__args [3] = new JniArgumentValue ((object?) options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// Uses the static-method table, so no instance of this class is needed to make the
				// call.
				_members.StaticMethods.InvokeVoidMethod ("fetchStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/decode/Options;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (fetcher);
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='mapEnd' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='T']]"
		[Register ("mapEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/Object;)V", "")]
		public static unsafe void MapEnd (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request, global::Java.Lang.Object? output)
		{
			// output is typed as Java.Lang.Object because the Java parameter is a generic T, which
			// the JNI signature carries as java/lang/Object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Any Java.Lang.Object subclass can be passed as output. A null output becomes a
				// Java null.
				__args [2] = new JniArgumentValue ((object?) output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
				_members.StaticMethods.InvokeVoidMethod ("mapEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/Object;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (output);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='mapStart' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='T']]"
		[Register ("mapStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/Object;)V", "")]
		public static unsafe void MapStart (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request, global::Java.Lang.Object? input)
		{
			// Same three-slot shape as MapEnd, carrying the input instead of the output.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// input is compared as object, so a null input reaches Java as a null reference
				// instead of failing the cast.
				__args [2] = new JniArgumentValue ((object?) input == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
				_members.StaticMethods.InvokeVoidMethod ("mapStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/Object;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='onCancel' and count(parameter)=2 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest']]"
		[Register ("onCancel", "(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", "")]
		public static unsafe void OnCancel (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request)
		{
			// This is the smallest shape: two slots, for the listener and the request.
			try {
				// Even with only two slots, the buffer count must match the signature exactly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onCancel.(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", __args);
			} finally {
				// Both wrappers stay reachable until Java returns, because only their handles were
				// passed.
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("onError", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/Throwable;)V", "")]
		public static unsafe void OnError (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request, global::Java.Lang.Throwable? throwable)
		{
			// Three slots: the listener, the request and the throwable to report.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The throwable is cast to Java.Lang.Throwable rather than Java.Lang.Object, since
				// that is already its declared type. A null throwable becomes IntPtr.Zero.
				__args [2] = new JniArgumentValue ((object?) throwable == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) throwable).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onError.(Lcoil/EventListener;Lcoil/request/ImageRequest;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (throwable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='onStart' and count(parameter)=2 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest']]"
		[Register ("onStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", "")]
		public static unsafe void OnStart (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request)
		{
			// A two-slot call like OnCancel. It differs only in the Java method named in the key.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.request.ImageResult.Metadata']]"
		[Register ("onSuccess", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/request/ImageResult$Metadata;)V", "")]
		public static unsafe void OnSuccess (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request, global::Coil.Request.ImageResult.Metadata? metadata)
		{
			// Three slots: the listener, the request and the result metadata. The JNI signature
			// writes the nested class as ImageResult$Metadata, which is the form JNI uses for
			// nested classes.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// metadata is a nested managed type that still derives from Java.Lang.Object, so
				// its handle is taken the same way as the others.
				__args [2] = new JniArgumentValue ((object?) metadata == null ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onSuccess.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/request/ImageResult$Metadata;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (metadata);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='resolveSizeEnd' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.size.Size']]"
		[Register ("resolveSizeEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/size/Size;)V", "")]
		public static unsafe void ResolveSizeEnd (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request, global::Coil.Size.Size? size)
		{
			// Three slots: the listener, the request and a Coil Size object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// size is a Java-backed reference type, not a managed value type. It is passed by
				// handle and may be null.
				__args [2] = new JniArgumentValue ((object?) size == null ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				_members.StaticMethods.InvokeVoidMethod ("resolveSizeEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;Lcoil/size/Size;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (size);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='resolveSizeStart' and count(parameter)=2 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest']]"
		[Register ("resolveSizeStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", "")]
		public static unsafe void ResolveSizeStart (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request)
		{
			// Only two slots, because the Java method takes just the listener and the request.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				_members.StaticMethods.InvokeVoidMethod ("resolveSizeStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='transformEnd' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='android.graphics.Bitmap']]"
		[Register ("transformEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V", "")]
		public static unsafe void TransformEnd (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request, global::Android.Graphics.Bitmap? output)
		{
			// Three slots: the listener, the request and an Android Bitmap, passed by its JNI
			// handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new JniArgumentValue ((object?) output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
				_members.StaticMethods.InvokeVoidMethod ("transformEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
				// Keeps the Bitmap wrapper alive. If it were collected during the call, its Java
				// reference could be released while Java is still using the bitmap.
				global::System.GC.KeepAlive (output);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='transformStart' and count(parameter)=3 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='android.graphics.Bitmap']]"
		[Register ("transformStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V", "")]
		public static unsafe void TransformStart (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request, global::Android.Graphics.Bitmap? input)
		{
			// Same shape as TransformEnd, with the input bitmap in slot 2.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new JniArgumentValue ((object?) input == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
				_members.StaticMethods.InvokeVoidMethod ("transformStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='transitionEnd' and count(parameter)=2 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest']]"
		[Register ("transitionEnd", "(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", "")]
		public static unsafe void TransitionEnd (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request)
		{
			// Two slots, for the listener and the request, like OnCancel.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				_members.StaticMethods.InvokeVoidMethod ("transitionEnd.(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/class[@name='EventListener.DefaultImpls']/method[@name='transitionStart' and count(parameter)=2 and parameter[1][@type='coil.EventListener'] and parameter[2][@type='coil.request.ImageRequest']]"
		[Register ("transitionStart", "(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", "")]
		public static unsafe void TransitionStart (global::Coil.IEventListener this_, global::Coil.Request.ImageRequest? request)
		{
			// Two slots again. A null request is passed on as a Java null instead of being
			// rejected here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((object?) request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				_members.StaticMethods.InvokeVoidMethod ("transitionStart.(Lcoil/EventListener;Lcoil/request/ImageRequest;)V", __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (request);
			}
		}
	}
}
