/*
 * Binds the Java interface coil/intercept/Interceptor$Chain to .NET, exposing the current request
 * and size and a WithSize call that returns a chain for a given size. Each Register attribute
 * pairs a member with its Java name and JNI signature, and names the IInterceptorChainInvoker
 * handler used when Java calls a .NET implementation.
 */
#pragma warning disable 1591

using Android.Runtime;
using Java.Interop;

namespace Coil.Intercept
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='coil.intercept']/interface[@name='Interceptor.Chain']"
	[Register ("coil/intercept/Interceptor$Chain", "", "Coil.Intercept.IInterceptorChainInvoker")]
	public interface IInterceptorChain : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.intercept']/interface[@name='Interceptor.Chain']/method[@name='getRequest' and count(parameter)=0]"
		global::Coil.Request.ImageRequest Request {
			// The attribute sits on the getter, not the property, because the Java method is
			// getRequest with signature ()Lcoil/request/ImageRequest;.
			[Register ("getRequest", "()Lcoil/request/ImageRequest;", "GetGetRequestHandler:Coil.Intercept.IInterceptorChainInvoker, Binding.Intercom.Coil.Base")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.intercept']/interface[@name='Interceptor.Chain']/method[@name='getSize' and count(parameter)=0]"
		global::Coil.Size.Size Size {
			// The JNI signature must match the Java getSize exactly, or the method will not
			// resolve at runtime.
			[Register ("getSize", "()Lcoil/size/Size;", "GetGetSizeHandler:Coil.Intercept.IInterceptorChainInvoker, Binding.Intercom.Coil.Base")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.intercept']/interface[@name='Interceptor.Chain']/method[@name='withSize' and count(parameter)=1 and parameter[1][@type='coil.size.Size']]"
		[Register ("withSize", "(Lcoil/size/Size;)Lcoil/intercept/Interceptor$Chain;", "GetWithSize_Lcoil_size_Size_Handler:Coil.Intercept.IInterceptorChainInvoker, Binding.Intercom.Coil.Base")]
		global::Coil.Intercept.IInterceptorChain WithSize (global::Coil.Size.Size size);

	}
}
