/*
 * Declares a platform-support attribute for many kinds of code element; Conditional("NEVER") keeps
 * its uses out of compiled metadata unless a NEVER symbol is defined.
 */
#pragma warning disable 1591

namespace System.Runtime.Versioning {
	/// <summary>
	/// AllowMultiple lets one element name several platforms; Inherited is false, so derived
	/// members do not pick it up.
	/// </summary>
	[global::System.Diagnostics.Conditional("NEVER")]
	[global::System.AttributeUsage(
		global::System.AttributeTargets.Assembly |
		global::System.AttributeTargets.Module |
		global::System.AttributeTargets.Class |
		global::System.AttributeTargets.Struct |
		global::System.AttributeTargets.Constructor |
		global::System.AttributeTargets.Method |
		global::System.AttributeTargets.Property |
		global::System.AttributeTargets.Event,
		AllowMultiple = true,
		Inherited = false
	)]
	sealed class SupportedOSPlatformAttribute : global::System.Attribute {
		/// <summary>
		/// The platform name is accepted and not stored.
		/// </summary>
		public SupportedOSPlatformAttribute (string platformName)
		{}
	}
}
