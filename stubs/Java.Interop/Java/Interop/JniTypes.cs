// Stand-in for Java.Interop's peer types (JniPeerMembers, JniType, JniObjectReference, JniArgumentValue, IJavaPeerable):
// each call goes to the JVM stand-in (JniHost), which records it.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal sbyte b;
        [FieldOffset(0)] internal char c;
        [FieldOffset(0)] internal short s;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal double d;
        [FieldOffset(0)] internal IntPtr l;

        public JniArgumentValue(bool value) : this() { z = value; }
        public JniArgumentValue(int value) : this() { i = value; }
        public JniArgumentValue(long value) : this() { j = value; }
        public JniArgumentValue(float value) : this() { f = value; }
        public JniArgumentValue(double value) : this() { d = value; }
        public JniArgumentValue(IntPtr value) : this() { l = value; }
    }

    public sealed class JniType
    {
        /// <summary>
        /// Looks nothing up here; Java.Interop's JniType finds the class when it is constructed and
        /// throws when the class is missing.
        /// </summary>
        public JniType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public JniObjectReference PeerReference => new JniObjectReference(JniHost.ClassRef(Name));
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerType = new JniType(jniPeerTypeName);
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
        }

        public JniType JniPeerType { get; }
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }

        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            string Class => members.JniPeerType.Name;

            /// <summary>`new` of the bound class, or of the managed subclass's own Java class.</summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                var javaClass = declaringType == members.ManagedPeerType ? Class : JniHost.Java(declaringType);
                return new JniObjectReference(JniHost.New(javaClass, constructorSignature, parameters));
            }

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            /// <summary>
            /// Every Invoke* method here only records the call and returns zero, false or a null
            /// reference; Java.Interop calls the Java method and returns what it gives.
            /// </summary>
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                JniHost.Record(Class, encodedMember, parameters);

            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                JniHost.Record(Class, encodedMember, parameters);
                return 0;
            }

            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                JniHost.Record(Class, encodedMember, parameters);
                return default;
            }

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                JniHost.Record(Class, encodedMember, parameters);

            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                JniHost.Record(Class, encodedMember, parameters);
                return false;
            }

            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                JniHost.Record(Class, encodedMember, parameters);
                return 0;
            }

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                JniHost.Record(Class, encodedMember, parameters);
                return default;
            }

            public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                JniHost.Record(Class, encodedMember, parameters);
                return false;
            }

            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                JniHost.Record(Class, encodedMember, parameters);
                return 0;
            }

            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                JniHost.Record(Class, encodedMember, parameters);
                return default;
            }
        }

        public sealed unsafe class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) =>
                JniHost.Record(members.JniPeerType.Name, encodedMember, parameters);

            /// <summary>
            /// Like the instance calls, this returns a null reference instead of the static
            /// method's result.
            /// </summary>
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
            {
                JniHost.Record(members.JniPeerType.Name, encodedMember, parameters);
                return default;
            }
        }

        public sealed unsafe class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>
            /// Records the read and returns a null reference; Java.Interop returns the field's
            /// current value.
            /// </summary>
            public JniObjectReference GetObjectValue(string encodedMember)
            {
                JniHost.Record(members.JniPeerType.Name, encodedMember, null);
                return default;
            }
        }
    }
}
