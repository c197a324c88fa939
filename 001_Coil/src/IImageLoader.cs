#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Coil
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='coil']/interface[@name='ImageLoader']"
	[Register ("coil/ImageLoader", "", "Coil.IImageLoaderInvoker")]
	public interface IImageLoader : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='ImageLoader']/method[@name='getBitmapPool' and count(parameter)=0]"
		global::Coil.Bitmap.IBitmapPool BitmapPool {
			// Register sits on the getter because the Java member is the method getBitmapPool. The
			// third argument names the handler that Java invokes when a C# type implements this
			// interface.
			[Register ("getBitmapPool", "()Lcoil/bitmap/BitmapPool;", "GetGetBitmapPoolHandler:Coil.IImageLoaderInvoker, Binding.Intercom.Coil.Base")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='ImageLoader']/method[@name='getDefaults' and count(parameter)=0]"
		global::Coil.Request.DefaultRequestOptions Defaults {
			// The JNI signature must match the Java getter exactly. A mismatch breaks method
			// lookup at runtime, not at compile time.
			[Register ("getDefaults", "()Lcoil/request/DefaultRequestOptions;", "GetGetDefaultsHandler:Coil.IImageLoaderInvoker, Binding.Intercom.Coil.Base")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='ImageLoader']/method[@name='getMemoryCache' and count(parameter)=0]"
		global::Coil.Memory.IMemoryCache MemoryCache {
			// The handler name and its assembly must resolve to a static method on
			// IImageLoaderInvoker, or registration fails when a managed implementation is first
			// used.
			[Register ("getMemoryCache", "()Lcoil/memory/MemoryCache;", "GetGetMemoryCacheHandler:Coil.IImageLoaderInvoker, Binding.Intercom.Coil.Base")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='ImageLoader']/method[@name='enqueue' and count(parameter)=1 and parameter[1][@type='coil.request.ImageRequest']]"
		[Register ("enqueue", "(Lcoil/request/ImageRequest;)Lcoil/request/Disposable;", "GetEnqueue_Lcoil_request_ImageRequest_Handler:Coil.IImageLoaderInvoker, Binding.Intercom.Coil.Base")]
		global::Coil.Request.IDisposable Enqueue (global::Coil.Request.ImageRequest request);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='ImageLoader']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcoil/ImageLoader$Builder;", "GetNewBuilderHandler:Coil.IImageLoaderInvoker, Binding.Intercom.Coil.Base")]
		global::Coil.ImageLoaderBuilder NewBuilder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='ImageLoader']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "GetShutdownHandler:Coil.IImageLoaderInvoker, Binding.Intercom.Coil.Base")]
		void Shutdown ();

	}
}
