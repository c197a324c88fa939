/*
 * RegisterPackages registers no packages with the type manager; Lookup maps a Java type name
 * through a table to a .NET Type, or null when unmapped.
 */
#pragma warning disable 1591

namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [0], new global::System.Converter<string, global::System.Type> [0]);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// A null mapping skips Type.GetType and yields null.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type != null)
				return global::System.Type.GetType (type);
			return null;
		}
	}
}
