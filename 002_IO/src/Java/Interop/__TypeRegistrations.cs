/*
 * Tells the type manager how to turn Java class names into managed types for five Java packages.
 * RegisterPackages passes package prefixes and lookup functions as two parallel arrays. When the
 * runtime needs a managed type for a Java class in one of those packages, it calls the matching
 * lookup. Each lookup builds its table of java:managed entries on its first call, keeps it in a
 * static field, and then resolves the managed name through Lookup.
 */
using System;

namespace Java.Interop {

	internal class __TypeRegistrations {

		/// <summary>
		/// Null until the matching lookup function first runs; each of these five fields belongs to
		/// exactly one lookup.
		/// </summary>
		static string[] package_io_intercom_android_sdk_mappings;
		static string[] package_io_intercom_android_sdk_identity_mappings;
		static string[] package_io_intercom_android_sdk_models_mappings;
		static string[] package_io_intercom_android_sdk_push_mappings;
		static string[] package_io_intercom_android_sdk_survey_ui_questiontype_numericscale_mappings;

		public static void RegisterPackages ()
		{
			// Position matters: packages[i] is served by lookups[i], so both arrays must stay in
			// the same order when entries are added.
			var packages = new string[] {
				"io/intercom/android/sdk",
				"io/intercom/android/sdk/identity",
				"io/intercom/android/sdk/models",
				"io/intercom/android/sdk/push",
				"io/intercom/android/sdk/survey/ui/questiontype/numericscale",
			};
			var lookups = new Converter<string, Type>[] {
				new Converter<string, Type> (lookup_io_intercom_android_sdk_package),
				new Converter<string, Type> (lookup_io_intercom_android_sdk_identity_package),
				new Converter<string, Type> (lookup_io_intercom_android_sdk_models_package),
				new Converter<string, Type> (lookup_io_intercom_android_sdk_push_package),
				new Converter<string, Type> (lookup_io_intercom_android_sdk_survey_ui_questiontype_numericscale_package),
			};
			TypeManager.RegisterPackages (packages, lookups);
		}

		/// <summary>
		/// Finds the managed type name mapped to javaType. It returns null when the mapping has no
		/// entry or when the name cannot be loaded.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			// Type.GetType with a single name argument returns null rather than throwing when the
			// name does not resolve.
			return Type.GetType (managedType);
		}

		/// <summary>
		/// For example, klass "io/intercom/android/sdk/Intercom" matches the entry whose text
		/// before the colon is that name, and yields the type named
		/// "Binding.Intercom.Android.Intercom".
		/// </summary>
		static Type lookup_io_intercom_android_sdk_package (string klass)
		{
			// The table is built on the first call and reused afterwards; this check makes later
			// calls skip the allocation.
			if (package_io_intercom_android_sdk_mappings == null) {
				// Each entry is the JNI class name, a colon, and the managed type name. Nested
				// Java classes use $, and nested managed types use /.
				package_io_intercom_android_sdk_mappings = new string[] {
					"io/intercom/android/sdk/Company:Binding.Intercom.Android.Company",
					"io/intercom/android/sdk/Company$Builder:Binding.Intercom.Android.Company/Builder",
					"io/intercom/android/sdk/Intercom:Binding.Intercom.Android.Intercom",
					"io/intercom/android/sdk/Intercom$Companion:Binding.Intercom.Android.Intercom/Companion",
					"io/intercom/android/sdk/Intercom$LogLevel$Companion:Binding.Intercom.Android.Intercom/LogLevelCompanion",
					"io/intercom/android/sdk/Intercom$Visibility:Binding.Intercom.Android.Intercom/Visibility",
					"io/intercom/android/sdk/IntercomError:Binding.Intercom.Android.IntercomError",
					"io/intercom/android/sdk/IntercomInitializeContentProvider:Binding.Intercom.Android.IntercomInitializeContentProvider",
					"io/intercom/android/sdk/IntercomPushManager:Binding.Intercom.Android.IntercomPushManager",
					"io/intercom/android/sdk/IntercomPushManager$IntercomPushIntegrationType:Binding.Intercom.Android.IntercomPushManager/IntercomPushIntegrationType",
					"io/intercom/android/sdk/IntercomStatusCallbackKt:Binding.Intercom.Android.IntercomStatusCallbackKt",
					"io/intercom/android/sdk/UserAttributes:Binding.Intercom.Android.UserAttributes",
					"io/intercom/android/sdk/UserAttributes$Builder:Binding.Intercom.Android.UserAttributes/Builder",
				};
			}
			return Lookup (package_io_intercom_android_sdk_mappings, klass);
		}

		static Type lookup_io_intercom_android_sdk_identity_package (string klass)
		{
			if (package_io_intercom_android_sdk_identity_mappings == null) {
				package_io_intercom_android_sdk_identity_mappings = new string[] {
					"io/intercom/android/sdk/identity/Registration:Binding.Intercom.Android.Identity.Registration",
					"io/intercom/android/sdk/identity/UserIdentity:Binding.Intercom.Android.Identity.UserIdentity",
				};
			}
			return Lookup (package_io_intercom_android_sdk_identity_mappings, klass);
		}

		static Type lookup_io_intercom_android_sdk_models_package (string klass)
		{
			if (package_io_intercom_android_sdk_models_mappings == null) {
				package_io_intercom_android_sdk_models_mappings = new string[] {
					"io/intercom/android/sdk/models/Avatar:Binding.Intercom.Android.Models.Avatar",
					"io/intercom/android/sdk/models/Avatar$Builder:Binding.Intercom.Android.Models.Avatar/Builder",
					"io/intercom/android/sdk/models/User:Binding.Intercom.Android.Models.User",
					"io/intercom/android/sdk/models/User$Builder:Binding.Intercom.Android.Models.User/Builder",
				};
			}
			return Lookup (package_io_intercom_android_sdk_models_mappings, klass);
		}

		static Type lookup_io_intercom_android_sdk_push_package (string klass)
		{
			if (package_io_intercom_android_sdk_push_mappings == null) {
				package_io_intercom_android_sdk_push_mappings = new string[] {
					"io/intercom/android/sdk/push/IntercomPushClient:Binding.Intercom.Android.Push.IntercomPushClient",
				};
			}
			return Lookup (package_io_intercom_android_sdk_push_mappings, klass);
		}

		/// <summary>
		/// Serves only the one nested Java class listed, so any other class in this package yields
		/// null.
		/// </summary>
		static Type lookup_io_intercom_android_sdk_survey_ui_questiontype_numericscale_package (string klass)
		{
			if (package_io_intercom_android_sdk_survey_ui_questiontype_numericscale_mappings == null) {
				package_io_intercom_android_sdk_survey_ui_questiontype_numericscale_mappings = new string[] {
					"io/intercom/android/sdk/survey/ui/questiontype/numericscale/NumericRatingQuestionKt$GeneratePreview$1$WhenMappings:IO.Intercom.Android.Sdk.Survey.UI.Questiontype.Numericscale.NumericRatingQuestionKt/WhenMappings",
				};
			}
			return Lookup (package_io_intercom_android_sdk_survey_ui_questiontype_numericscale_mappings, klass);
		}
	}
}
