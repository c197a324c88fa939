#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Map
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='coil.map']/interface[@name='Mapper']"
	[Register ("coil/map/Mapper", "", "Coil.Map.IMapperInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "V"})]
	public interface IMapper : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.map']/interface[@name='Mapper']/method[@name='handles' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("handles", "(Ljava/lang/Object;)Z", "GetHandles_Ljava_lang_Object_Handler:Coil.Map.IMapperInvoker, Binding.Intercom.Coil.Base")]
		bool Handles (global::Java.Lang.Object data);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.map']/interface[@name='Mapper']/method[@name='map' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("map", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetMap_Ljava_lang_Object_Handler:Coil.Map.IMapperInvoker, Binding.Intercom.Coil.Base")]
		global::Java.Lang.Object? Map (global::Java.Lang.Object data);

	}
}
