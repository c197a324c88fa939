/*
 * Every static method here throws a NotSupportedException built by Hidden instead of returning a
 * string, so any caller fails at the call itself. No member keeps state.
 */
using System;

namespace a
{
    /// <summary>
    /// The code's hidden-string table. Its values are not in the source, so each member throws.
    /// </summary>
    public static class lu
    {
        public static string dov() => throw Hidden(nameof(dov));
        public static string dll() => throw Hidden(nameof(dll));
        public static string dye() => throw Hidden(nameof(dye));
        public static string dyf() => throw Hidden(nameof(dyf));
        public static string dyg() => throw Hidden(nameof(dyg));
        public static string dyh() => throw Hidden(nameof(dyh));
        public static string dtr() => throw Hidden(nameof(dtr));
        public static string eih() => throw Hidden(nameof(eih));
        public static string eii() => throw Hidden(nameof(eii));
        public static string eij() => throw Hidden(nameof(eij));
        public static string eik() => throw Hidden(nameof(eik));

        /// <summary>
        /// Only builds the exception, and the caller throws it; the message starts with the member
        /// name, for example lu.dov().
        /// </summary>
        private static NotSupportedException Hidden(string name)
            => new NotSupportedException($"lu.{name}() is a hidden string; its value is not available.");
    }
}
