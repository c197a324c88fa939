#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Coil
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='coil']/interface[@name='EventListener']"
	[Register ("coil/EventListener", "", "Coil.IEventListenerInvoker")]
	public interface IEventListener : global::Coil.Request.ImageRequest.IListener, IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='decodeEnd' and count(parameter)=4 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.decode.Decoder'] and parameter[3][@type='coil.decode.Options'] and parameter[4][@type='coil.decode.DecodeResult']]"
		[Register ("decodeEnd", "(Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/decode/Options;Lcoil/decode/DecodeResult;)V", "GetDecodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Lcoil_decode_DecodeResult_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void DecodeEnd (global::Coil.Request.ImageRequest request, global::Coil.Decode.IDecoder decoder, global::Coil.Decode.Options options, global::Coil.Decode.DecodeResult result);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='decodeStart' and count(parameter)=3 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.decode.Decoder'] and parameter[3][@type='coil.decode.Options']]"
		[Register ("decodeStart", "(Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/decode/Options;)V", "GetDecodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void DecodeStart (global::Coil.Request.ImageRequest request, global::Coil.Decode.IDecoder decoder, global::Coil.Decode.Options options);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='fetchEnd' and count(parameter)=4 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.fetch.Fetcher<T>'] and parameter[3][@type='coil.decode.Options'] and parameter[4][@type='coil.fetch.FetchResult']]"
		[Register ("fetchEnd", "(Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/decode/Options;Lcoil/fetch/FetchResult;)V", "GetFetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Lcoil_fetch_FetchResult_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void FetchEnd (global::Coil.Request.ImageRequest request, global::Coil.Fetch.IFetcher fetcher, global::Coil.Decode.Options options, global::Coil.Fetch.FetchResult result);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='fetchStart' and count(parameter)=3 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.fetch.Fetcher<T>'] and parameter[3][@type='coil.decode.Options']]"
		[Register ("fetchStart", "(Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/decode/Options;)V", "GetFetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void FetchStart (global::Coil.Request.ImageRequest request, global::Coil.Fetch.IFetcher fetcher, global::Coil.Decode.Options options);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='mapEnd' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
		[Register ("mapEnd", "(Lcoil/request/ImageRequest;Ljava/lang/Object;)V", "GetMapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void MapEnd (global::Coil.Request.ImageRequest request, global::Java.Lang.Object output);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='mapStart' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
		[Register ("mapStart", "(Lcoil/request/ImageRequest;Ljava/lang/Object;)V", "GetMapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void MapStart (global::Coil.Request.ImageRequest request, global::Java.Lang.Object input);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='onCancel' and count(parameter)=1 and parameter[1][@type='coil.request.ImageRequest']]"
		[Register ("onCancel", "(Lcoil/request/ImageRequest;)V", "GetOnCancel_Lcoil_request_ImageRequest_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void OnCancel (global::Coil.Request.ImageRequest request);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("onError", "(Lcoil/request/ImageRequest;Ljava/lang/Throwable;)V", "GetOnError_Lcoil_request_ImageRequest_Ljava_lang_Throwable_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void OnError (global::Coil.Request.ImageRequest request, global::Java.Lang.Throwable throwable);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='coil.request.ImageRequest']]"
		[Register ("onStart", "(Lcoil/request/ImageRequest;)V", "GetOnStart_Lcoil_request_ImageRequest_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void OnStart (global::Coil.Request.ImageRequest request);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.request.ImageResult.Metadata']]"
		[Register ("onSuccess", "(Lcoil/request/ImageRequest;Lcoil/request/ImageResult$Metadata;)V", "GetOnSuccess_Lcoil_request_ImageRequest_Lcoil_request_ImageResult_Metadata_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void OnSuccess (global::Coil.Request.ImageRequest request, global::Coil.Request.ImageResult.Metadata metadata);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='resolveSizeEnd' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='coil.size.Size']]"
		[Register ("resolveSizeEnd", "(Lcoil/request/ImageRequest;Lcoil/size/Size;)V", "GetResolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void ResolveSizeEnd (global::Coil.Request.ImageRequest request, global::Coil.Size.Size size);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='resolveSizeStart' and count(parameter)=1 and parameter[1][@type='coil.request.ImageRequest']]"
		[Register ("resolveSizeStart", "(Lcoil/request/ImageRequest;)V", "GetResolveSizeStart_Lcoil_request_ImageRequest_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void ResolveSizeStart (global::Coil.Request.ImageRequest request);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='transformEnd' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("transformEnd", "(Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V", "GetTransformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void TransformEnd (global::Coil.Request.ImageRequest request, global::Android.Graphics.Bitmap output);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='transformStart' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("transformStart", "(Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V", "GetTransformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void TransformStart (global::Coil.Request.ImageRequest request, global::Android.Graphics.Bitmap input);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='transitionEnd' and count(parameter)=1 and parameter[1][@type='coil.request.ImageRequest']]"
		[Register ("transitionEnd", "(Lcoil/request/ImageRequest;)V", "GetTransitionEnd_Lcoil_request_ImageRequest_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void TransitionEnd (global::Coil.Request.ImageRequest request);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil']/interface[@name='EventListener']/method[@name='transitionStart' and count(parameter)=1 and parameter[1][@type='coil.request.ImageRequest']]"
		[Register ("transitionStart", "(Lcoil/request/ImageRequest;)V", "GetTransitionStart_Lcoil_request_ImageRequest_Handler:Coil.IEventListenerInvoker, Binding.Intercom.Coil.Base")]
		void TransitionStart (global::Coil.Request.ImageRequest request);

	}
}
