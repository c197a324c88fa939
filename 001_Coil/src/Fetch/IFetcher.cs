#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Fetch
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='coil.fetch']/interface[@name='Fetcher']"
	[Register ("coil/fetch/Fetcher", "", "Coil.Fetch.IFetcherInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IFetcher : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.fetch']/interface[@name='Fetcher']/method[@name='handles' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("handles", "(Ljava/lang/Object;)Z", "GetHandles_Ljava_lang_Object_Handler:Coil.Fetch.IFetcherInvoker, Binding.Intercom.Coil.Base")]
		bool Handles (global::Java.Lang.Object data);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.fetch']/interface[@name='Fetcher']/method[@name='key' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("key", "(Ljava/lang/Object;)Ljava/lang/String;", "GetKey_Ljava_lang_Object_Handler:Coil.Fetch.IFetcherInvoker, Binding.Intercom.Coil.Base")]
		string Key (global::Java.Lang.Object data);

	}
}
