/*
 * Declares an internal SupportedOSPlatformAttribute so code can mark members with a supported
 * platform name.
 */
namespace System.Runtime.Versioning {
	/// <summary>
	/// Being conditional on NEVER, every use of this attribute is dropped at compile time unless
	/// NEVER is defined.
	/// </summary>
	[global::System.Diagnostics.Conditional ("NEVER")]
	[global::System.AttributeUsage (global::System.AttributeTargets.Assembly | global::System.AttributeTargets.Module | global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Interface, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : global::System.Attribute {

		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
