// Stand-in for Mono.Android's Java.Lang types the bindings name (Class, Enum, Long, Integer, ICharSequence, Annotation.IAnnotation).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        internal Class(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Object
    {
        internal Long(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        internal Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// Only ToString is declared here, whereas Mono.Android's ICharSequence also declares CharAt,
    /// Length and SubSequenceFormatted.
    /// </summary>
    public interface ICharSequence : IJavaObject, IJavaPeerable
    {
        string ToString();
    }
}

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation")]
    public interface IAnnotation : IJavaObject, IJavaPeerable
    {
        Class AnnotationType();
        bool Equals(Java.Lang.Object obj);
        int GetHashCode();
        string ToString();
    }
}

namespace Java.Util
{
    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public class HashMap : Java.Lang.Object
    {
        protected HashMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
