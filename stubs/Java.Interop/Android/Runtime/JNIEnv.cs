// Stand-in for Mono.Android's Android.Runtime.JNIEnv, JValue and JNINativeWrapper over the JVM stand-in (JniHost).
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] IntPtr l;
        [FieldOffset(0)] int i;

        public JValue(IntPtr value) : this() { l = value; }
        public JValue(int value) : this() { i = value; }
        public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }
    }

    public static class JNINativeWrapper
    {
        /// <summary>Java calls into the delegate directly here; its exceptions reach the Java caller as they are.</summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static unsafe class JNIEnv
    {
        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JniHost.Add("java/lang/String", text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string) JniHost.ValueOf(value);
            Release(value, transfer);
            return text;
        }

        public static IntPtr NewArray(int[] array) => array == null ? IntPtr.Zero : JniHost.Add("[I", (int[]) array.Clone());

        public static void CopyArray(IntPtr src, int[] dest) => ((int[]) JniHost.ValueOf(src)).CopyTo(dest, 0);

        public static IntPtr NewGlobalRef(IntPtr jobject) => JniHost.NewRef(jobject);

        public static void DeleteGlobalRef(IntPtr jobject) => JniHost.DeleteRef(jobject);

        public static void DeleteLocalRef(IntPtr jobject) => JniHost.DeleteRef(jobject);

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : JniHost.NewRef(value.Handle);

        public static IntPtr GetObjectClass(IntPtr jobject) => JniHost.NewRef(JniHost.ClassRef(JniHost.ClassOf(jobject)));

        public static string GetClassNameFromInstance(IntPtr jobject) => JniHost.ClassOf(jobject).Replace('/', '.');

        /// <summary>True when the object's Java class is that class, or its managed peer is registered under it.</summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            var name = (string) JniHost.ValueOf(clazz);
            if (JniHost.ClassOf(obj) == name)
                return true;
            var peer = JniHost.PeerOf(obj);
            return peer != null && JniHost.Lineage(peer.GetType()).Any(t => JniHost.Java(t) == name);
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JniHost.MethodId(kls, name, signature);

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => JniHost.Record(jmethod, null);

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniHost.Record(jmethod, (JniArgumentValue*) parms);

        /// <summary>
        /// Every Call*Method here only records the call and returns zero, false or a null handle;
        /// JNI runs the Java method and returns its result.
        /// </summary>
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod)
        {
            JniHost.Record(jmethod, null);
            return IntPtr.Zero;
        }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            JniHost.Record(jmethod, (JniArgumentValue*) parms);
            return IntPtr.Zero;
        }

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod)
        {
            JniHost.Record(jmethod, null);
            return false;
        }

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            JniHost.Record(jmethod, (JniArgumentValue*) parms);
            return false;
        }

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod)
        {
            JniHost.Record(jmethod, null);
            return 0;
        }

        /// <summary>`new` of a Java class written for a managed type (its implementor).</summary>
        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters)
        {
            fixed (JValue* args = constructorParameters)
                return JniHost.New(jniClassName, signature, (JniArgumentValue*) args);
        }

        /// <summary>
        /// Does nothing here, while Mono.Android calls the Java constructor in this step.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] constructorParameters)
        {
        }

        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                JniHost.DeleteRef(handle);
        }
    }
}
