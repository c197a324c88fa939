// Stand-in for Mono.Android's Java.Interop.TypeManager and JavaTypeParametersAttribute.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static class TypeManager
    {
        /// <summary>The generated code registers its packages' type lookups; the host JVM never asks for them.</summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
        }

        /// <summary>Finds "javaType:Managed.Name" in a table sorted by Java name and gives the managed name.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            int i = Array.BinarySearch(mappings, javaType, Comparer<string>.Create((a, b) => string.CompareOrdinal(Key(a), Key(b))));
            return i < 0 ? null : mappings[i].Substring(mappings[i].IndexOf(':') + 1);
        }

        static string Key(string mapping)
        {
            int colon = mapping.IndexOf(':');
            return colon < 0 ? mapping : mapping.Substring(0, colon);
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}
