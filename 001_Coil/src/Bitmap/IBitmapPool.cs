#pragma warning disable 1591

using Android.Runtime;
using Java.Interop;

namespace Coil.Bitmap
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='coil.bitmap']/interface[@name='BitmapPool']"
	[Register ("coil/bitmap/BitmapPool", "", "Coil.Bitmap.IBitmapPoolInvoker")]
	public interface IBitmapPool : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.bitmap']/interface[@name='BitmapPool']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler:Coil.Bitmap.IBitmapPoolInvoker, Binding.Intercom.Coil.Base")]
		void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.bitmap']/interface[@name='BitmapPool']/method[@name='get' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
		[Register ("get", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", "GetGet_IILandroid_graphics_Bitmap_Config_Handler:Coil.Bitmap.IBitmapPoolInvoker, Binding.Intercom.Coil.Base")]
		global::Android.Graphics.Bitmap Get (int width, int height, global::Android.Graphics.Bitmap.Config config);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.bitmap']/interface[@name='BitmapPool']/method[@name='getDirty' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
		[Register ("getDirty", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", "GetGetDirty_IILandroid_graphics_Bitmap_Config_Handler:Coil.Bitmap.IBitmapPoolInvoker, Binding.Intercom.Coil.Base")]
		global::Android.Graphics.Bitmap GetDirty (int width, int height, global::Android.Graphics.Bitmap.Config config);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.bitmap']/interface[@name='BitmapPool']/method[@name='getDirtyOrNull' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
		[Register ("getDirtyOrNull", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", "GetGetDirtyOrNull_IILandroid_graphics_Bitmap_Config_Handler:Coil.Bitmap.IBitmapPoolInvoker, Binding.Intercom.Coil.Base")]
		global::Android.Graphics.Bitmap GetDirtyOrNull (int width, int height, global::Android.Graphics.Bitmap.Config config);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.bitmap']/interface[@name='BitmapPool']/method[@name='getOrNull' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
		[Register ("getOrNull", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", "GetGetOrNull_IILandroid_graphics_Bitmap_Config_Handler:Coil.Bitmap.IBitmapPoolInvoker, Binding.Intercom.Coil.Base")]
		global::Android.Graphics.Bitmap GetOrNull (int width, int height, global::Android.Graphics.Bitmap.Config config);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.bitmap']/interface[@name='BitmapPool']/method[@name='put' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("put", "(Landroid/graphics/Bitmap;)V", "GetPut_Landroid_graphics_Bitmap_Handler:Coil.Bitmap.IBitmapPoolInvoker, Binding.Intercom.Coil.Base")]
		void Put (global::Android.Graphics.Bitmap bitmap);

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.bitmap']/interface[@name='BitmapPool']/method[@name='trimMemory' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("trimMemory", "(I)V", "GetTrimMemory_IHandler:Coil.Bitmap.IBitmapPoolInvoker, Binding.Intercom.Coil.Base")]
		void TrimMemory (int level);

	}
}
