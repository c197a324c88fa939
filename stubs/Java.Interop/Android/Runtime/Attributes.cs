// Stand-in for Mono.Android's Android.Runtime attributes and XAPeerMembers.
using System;
using Java.Interop;

namespace Android.Runtime
{
    /// <summary>Binds a managed type or member to its Java name; connector names the handler Java calls into.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AnnotationAttribute : Attribute
    {
        public AnnotationAttribute(string javaName)
        {
            JavaName = javaName;
        }

        public string JavaName { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }
}
