// Stand-in for the JVM behind JNI: a handle table, and a record of every call the bindings send to Java.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>One call sent to Java: `new` (member "&lt;init&gt;"), a method or a field read.</summary>
    public sealed class JniCall
    {
        public JniCall(string @class, string member, string signature, object[] arguments)
        {
            Class = @class;
            Member = member;
            Signature = signature;
            Arguments = arguments;
        }

        public string Class { get; }
        public string Member { get; }
        public string Signature { get; }
        public object[] Arguments { get; }

        public override string ToString() =>
            $"{Class}.{Member}{Signature} ({string.Join(", ", Arguments.Select(Format))})";

        static string Format(object value) => value switch {
            null => "null",
            string s => "\"" + s + "\"",
            bool b => b ? "true" : "false",
            IDictionary d => "{" + string.Join(", ", d.Keys.Cast<object>().Select(k => Format(k) + "=" + Format(d[k]))) + "}",
            IEnumerable e => "[" + string.Join(", ", e.Cast<object>().Select(Format)) + "]",
            _ => value.ToString(),
        };
    }

    /// <summary>
    /// The JVM stand-in: Java objects live in a handle table; every call is recorded and answered
    /// with null, zero or false; `new` answers a fresh object.
    /// </summary>
    public static class JniHost
    {
        sealed class JavaObject
        {
            public string Class;
            public object Value;
            public IJavaObject Peer;

            public override string ToString() => Class;
        }

        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, JavaObject> handles = new Dictionary<IntPtr, JavaObject>();
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        static readonly List<(string Class, string Name, string Signature)> methods = new List<(string, string, string)>();
        static readonly List<JniCall> calls = new List<JniCall>();
        static long last;

        /// <summary>Every call sent so far, oldest first.</summary>
        public static IReadOnlyList<JniCall> Calls {
            get { lock (gate) return calls.ToArray(); }
        }

        /// <summary>A Java object made on the Java side, as the library hands one out.</summary>
        public static IntPtr NewObject(string javaClass) => Add(javaClass, null);

        /// <summary>
        /// Java calls a method on the object behind <paramref name="self"/>: the call reaches the
        /// managed peer through the handler named by the method's [Register] connector, as the
        /// generated Java wrapper of a managed type does. Object arguments are JNI handles.
        /// </summary>
        public static object Call(IntPtr self, string name, string signature, params object[] args)
        {
            var peer = PeerOf(self) ?? throw new InvalidOperationException($"No managed peer behind handle {self}.");
            foreach (var method in Lineage(peer.GetType()).SelectMany(t => t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))) {
                var r = method.GetCustomAttribute<RegisterAttribute>(false);
                if (r == null || r.Name != name || r.Signature != signature)
                    continue;
                var connector = r.Connector.Split(':', 2);
                var owner = connector.Length == 2 ? Type.GetType(connector[1], true) : method.DeclaringType;
                var handler = (Delegate) owner.GetMethod(connector[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
                try {
                    return handler.DynamicInvoke(new object[] { IntPtr.Zero, self }.Concat(args).ToArray());
                } catch (TargetInvocationException e) {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
            }
            throw new MissingMethodException(Java(peer.GetType()), name + signature);
        }

        /// <summary>A type, its base types and its interfaces.</summary>
        internal static IEnumerable<Type> Lineage(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
                yield return t;
            foreach (var i in type.GetInterfaces())
                yield return i;
        }

        /// <summary>The Java class name of a managed type: its [Register] name, else its namespace as package.</summary>
        internal static string Java(Type type)
        {
            var r = type.GetCustomAttribute<RegisterAttribute>(false);
            return r != null ? r.Name : type.Namespace?.ToLowerInvariant().Replace('.', '/') + "/" + type.Name;
        }

        /// <summary>`new`: records the constructor call and answers a fresh object.</summary>
        internal static unsafe IntPtr New(string javaClass, string signature, JniArgumentValue* args)
        {
            Record(javaClass, "<init>", signature, args);
            return Add(javaClass, null);
        }

        internal static IntPtr Add(string javaClass, object value) => Put(new JavaObject { Class = javaClass, Value = value });

        static IntPtr Put(JavaObject o)
        {
            lock (gate) {
                var h = (IntPtr) (++last);
                handles.Add(h, o);
                return h;
            }
        }

        static JavaObject Get(IntPtr handle)
        {
            lock (gate)
                return handle == IntPtr.Zero ? null : handles[handle];
        }

        internal static IntPtr NewRef(IntPtr handle)
        {
            var o = Get(handle);
            return o == null ? IntPtr.Zero : Put(o);
        }

        internal static void DeleteRef(IntPtr handle)
        {
            lock (gate)
                handles.Remove(handle);
        }

        internal static string ClassOf(IntPtr handle) => Get(handle).Class;

        internal static object ValueOf(IntPtr handle) => Get(handle)?.Value;

        internal static IJavaObject PeerOf(IntPtr handle) => Get(handle)?.Peer;

        /// <summary>Takes the reference as <paramref name="transfer"/> says and binds <paramref name="peer"/> to its object.</summary>
        internal static IntPtr Bind(IntPtr handle, JniHandleOwnership transfer, IJavaObject peer)
        {
            if (handle == IntPtr.Zero)
                return IntPtr.Zero;
            var h = (transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0 ? handle : NewRef(handle);
            if ((transfer & JniHandleOwnership.DoNotRegister) == 0)
                Get(h).Peer = peer;
            return h;
        }

        /// <summary>Drops the peer's reference; the Java object forgets the peer.</summary>
        internal static void Unbind(IntPtr handle, IJavaObject peer)
        {
            var o = Get(handle);
            if (o == null)
                return;
            if (o.Peer == peer)
                o.Peer = null;
            DeleteRef(handle);
        }

        internal static IntPtr ClassRef(string name)
        {
            lock (gate) {
                if (!classes.TryGetValue(name, out var h))
                    classes.Add(name, h = Add("java/lang/Class", name));
                return h;
            }
        }

        internal static IntPtr MethodId(IntPtr cls, string name, string signature)
        {
            lock (gate) {
                methods.Add(((string) ValueOf(cls), name, signature));
                return (IntPtr) methods.Count;
            }
        }

        internal static unsafe void Record(IntPtr methodId, JniArgumentValue* args)
        {
            (string Class, string Name, string Signature) m;
            lock (gate)
                m = methods[(int) methodId - 1];
            Record(m.Class, m.Name, m.Signature, args);
        }

        /// <summary>Records a call given as "name.signature".</summary>
        internal static unsafe void Record(string javaClass, string encodedMember, JniArgumentValue* args)
        {
            var dot = encodedMember.IndexOf('.');
            Record(javaClass, encodedMember.Substring(0, dot), encodedMember.Substring(dot + 1), args);
        }

        internal static unsafe void Record(string javaClass, string member, string signature, JniArgumentValue* args)
        {
            var types = Parameters(signature);
            var values = new object[types.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = types[i][0] switch {
                    'Z' => args[i].z,
                    'B' => args[i].b,
                    'C' => args[i].c,
                    'S' => args[i].s,
                    'I' => args[i].i,
                    'J' => args[i].j,
                    'F' => args[i].f,
                    'D' => args[i].d,
                    _ => ObjectOf(args[i].l),
                };
            lock (gate)
                calls.Add(new JniCall(javaClass, member, signature, values));
        }

        /// <summary>The managed view of a Java argument: its peer, its value (string, list, map, array) or the object.</summary>
        static object ObjectOf(IntPtr handle)
        {
            var o = Get(handle);
            return o == null ? null : (object) o.Peer ?? o.Value ?? o;
        }

        /// <summary>The parameter types of a JNI method signature, or none for a field type.</summary>
        static List<string> Parameters(string signature)
        {
            var types = new List<string>();
            if (!signature.StartsWith("("))
                return types;
            for (int i = 1; signature[i] != ')';) {
                int start = i;
                while (signature[i] == '[')
                    i++;
                i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
                types.Add(signature.Substring(start, i - start));
            }
            return types;
        }
    }
}
