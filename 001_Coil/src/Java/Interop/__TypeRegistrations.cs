/*
 * Tells the Android runtime, for ten Java packages under coil, which managed type wraps a given
 * Java class name, without scanning by reflection. RegisterPackages hands TypeManager the package
 * names together with one lookup delegate per package. When the runtime asks about a class in one
 * of those packages, that package's delegate builds its string table on first use and passes it to
 * Lookup, which turns the matching entry into a Type.
 */
using System;

namespace Java.Interop {
	/// <summary>
	/// <para>Type-mapping helper class used to generate explicit (non-reflection) type mappings used by Android applications.</para>
	/// </summary>
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The two arrays are matched by position, so the i-th package name is served by the
			// i-th delegate; adding a package means inserting into both arrays at the same index.
			TypeManager.RegisterPackages (
					new[] { "coil/bitmap", "coil", "coil/fetch", "coil/map", "coil/memory", "coil/request", "coil/size", "coil/target", "coil/transition", "coil/util" },
					new Converter<string, Type>[] {
						new Converter<string, Type>(lookup_coil_bitmap_package),
						new Converter<string, Type>(lookup_coil_package),
						new Converter<string, Type>(lookup_coil_fetch_package),
						new Converter<string, Type>(lookup_coil_map_package),
						new Converter<string, Type>(lookup_coil_memory_package),
						new Converter<string, Type>(lookup_coil_request_package),
						new Converter<string, Type>(lookup_coil_size_package),
						new Converter<string, Type>(lookup_coil_target_package),
						new Converter<string, Type>(lookup_coil_transition_package),
						new Converter<string, Type>(lookup_coil_util_package),
					});
		}

		/// <summary>
		/// Each entry has the form 'javaName:ManagedName'; LookupTypeMapping gives back the managed
		/// name for the entry matching javaType, and Type.GetType resolves it. A class with no
		/// entry yields null, and so does a name that Type.GetType cannot resolve.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t is null) return null;
			return Type.GetType (t);
		}

		/// <summary>
		/// Stays null until the first lookup in coil/bitmap; later lookups reuse the same array.
		/// </summary>
		static string[] package_coil_bitmap_mappings;
		static Type lookup_coil_bitmap_package (string klass)
		{
			if (package_coil_bitmap_mappings is null) {
				package_coil_bitmap_mappings = new string [] {
					"coil/bitmap/BitmapPool$Companion:Coil.Bitmap.BitmapPoolCompanion",
				};
			}

			return Lookup (package_coil_bitmap_mappings, klass);
		}

		static string[] package_coil_mappings;
		static Type lookup_coil_package (string klass)
		{
			if (package_coil_mappings is null) {
				// Example: a request for coil/EventListener$Companion matches the first entry and
				// resolves to Coil.EventListenerCompanion; coil/ComponentRegistry has no entry in
				// this table, so it gets null here.
				package_coil_mappings = new string [] {
					"coil/EventListener$Companion:Coil.EventListenerCompanion",
					"coil/EventListener$DefaultImpls:Coil.EventListenerDefaultImpls",
					"coil/EventListener$Factory$Companion:Coil.EventListenerFactoryCompanion",
					"coil/ImageLoader$Builder:Coil.ImageLoaderBuilder",
					"coil/ImageLoader$Companion:Coil.ImageLoaderCompanion",
				};
			}

			return Lookup (package_coil_mappings, klass);
		}

		static string[] package_coil_fetch_mappings;
		static Type lookup_coil_fetch_package (string klass)
		{
			if (package_coil_fetch_mappings is null) {
				package_coil_fetch_mappings = new string [] {
					"coil/fetch/Fetcher$DefaultImpls:Coil.Fetch.FetcherDefaultImpls",
				};
			}

			return Lookup (package_coil_fetch_mappings, klass);
		}

		static string[] package_coil_map_mappings;
		static Type lookup_coil_map_package (string klass)
		{
			if (package_coil_map_mappings is null) {
				package_coil_map_mappings = new string [] {
					"coil/map/Mapper$DefaultImpls:Coil.Map.MapperDefaultImpls",
				};
			}

			return Lookup (package_coil_map_mappings, klass);
		}

		static string[] package_coil_memory_mappings;
		static Type lookup_coil_memory_package (string klass)
		{
			if (package_coil_memory_mappings is null) {
				// Nested managed types are written with '/' after the outer type, as in
				// Coil.Memory.MemoryCacheKey/Companion, while the Java names use '$' for the
				// matching nested class.
				package_coil_memory_mappings = new string [] {
					"coil/memory/MemoryCache$Key:Coil.Memory.MemoryCacheKey",
					"coil/memory/MemoryCache$Key$Companion:Coil.Memory.MemoryCacheKey/Companion",
				};
			}

			return Lookup (package_coil_memory_mappings, klass);
		}

		static string[] package_coil_request_mappings;
		static Type lookup_coil_request_package (string klass)
		{
			if (package_coil_request_mappings is null) {
				package_coil_request_mappings = new string [] {
					"coil/request/ImageRequest$Listener$DefaultImpls:Coil.Request.ImageRequest/ListenerDefaultImpls",
				};
			}

			return Lookup (package_coil_request_mappings, klass);
		}

		static string[] package_coil_size_mappings;
		static Type lookup_coil_size_package (string klass)
		{
			if (package_coil_size_mappings is null) {
				package_coil_size_mappings = new string [] {
					"coil/size/SizeResolver$Companion:Coil.Size.SizeResolverCompanion",
					"coil/size/ViewSizeResolver$Companion:Coil.Size.ViewSizeResolverCompanion",
					"coil/size/ViewSizeResolver$DefaultImpls:Coil.Size.ViewSizeResolverDefaultImpls",
				};
			}

			return Lookup (package_coil_size_mappings, klass);
		}

		static string[] package_coil_target_mappings;
		static Type lookup_coil_target_package (string klass)
		{
			if (package_coil_target_mappings is null) {
				package_coil_target_mappings = new string [] {
					"coil/target/PoolableViewTarget$DefaultImpls:Coil.Target.PoolableViewTargetDefaultImpls",
					"coil/target/Target$DefaultImpls:Coil.Target.TargetDefaultImpls",
					"coil/target/ViewTarget$DefaultImpls:Coil.Target.ViewTargetDefaultImpls",
				};
			}

			return Lookup (package_coil_target_mappings, klass);
		}

		static string[] package_coil_transition_mappings;
		static Type lookup_coil_transition_package (string klass)
		{
			if (package_coil_transition_mappings is null) {
				package_coil_transition_mappings = new string [] {
					"coil/transition/Transition$Companion:Coil.Transition.TransitionCompanion",
					"coil/transition/TransitionTarget$DefaultImpls:Coil.Transition.TransitionTargetDefaultImpls",
				};
			}

			return Lookup (package_coil_transition_mappings, klass);
		}

		static string[] package_coil_util_mappings;
		static Type lookup_coil_util_package (string klass)
		{
			if (package_coil_util_mappings is null) {
				// Java names here begin with '-' and managed ones with '_', so coil/util/-Bitmaps
				// maps to Coil.Util._Bitmaps.
				package_coil_util_mappings = new string [] {
					"coil/util/-Bitmaps:Coil.Util._Bitmaps",
					"coil/util/-Calls:Coil.Util._Calls",
					"coil/util/-Collections:Coil.Util._Collections",
					"coil/util/-ComponentRegistries:Coil.Util._ComponentRegistries",
					"coil/util/-Contexts:Coil.Util._Contexts",
					"coil/util/-Extensions:Coil.Util._Extensions",
					"coil/util/-Extensions$WhenMappings:Coil.Util._Extensions/WhenMappings",
					"coil/util/-Lifecycles:Coil.Util._Lifecycles",
					"coil/util/-Logs:Coil.Util._Logs",
					"coil/util/-Requests:Coil.Util._Requests",
					"coil/util/-Requests$WhenMappings:Coil.Util._Requests/WhenMappings",
				};
			}

			return Lookup (package_coil_util_mappings, klass);
		}
	}
}
