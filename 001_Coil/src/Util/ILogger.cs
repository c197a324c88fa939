using Android.Runtime;
using Java.Lang;
using System;

namespace Coil.Util
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='coil.util']/interface[@name='Logger']"
    [global::Android.Runtime.Register("coil/util/Logger", "", "Coil.Util.ILoggerInvoker")]
    public interface ILogger : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='coil.util']/interface[@name='Logger']/method[@name='getLevel' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='coil.util']/interface[@name='Logger']/method[@name='setLevel' and count(parameter)=1 and parameter[1][@type='int']]"
        int Level { [global::Android.Runtime.Register("getLevel", "()I", "GetGetLevelHandler:Coil.Util.ILoggerInvoker, Binding.Intercom.Coil.Base")] get; [global::Android.Runtime.Register("setLevel", "(I)V", "GetSetLevel_IHandler:Coil.Util.ILoggerInvoker, Binding.Intercom.Coil.Base")] set; }

        // Metadata.xml XPath method reference: path="/api/package[@name='coil.util']/interface[@name='Logger']/method[@name='log' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register("log", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Throwable;)V", "GetLog_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_Handler:Coil.Util.ILoggerInvoker, Binding.Intercom.Coil.Base")]
        void Log(string tag, int priority, string message, global::Java.Lang.Throwable throwable);
    }
}
