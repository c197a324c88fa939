/*
 * A compile-only marker attribute declared inside this assembly so that code marked with it
 * builds; it stores nothing.
 */
using System;

namespace System.Runtime.Versioning {
	/// <summary>
	/// Conditional on NEVER, so uses of it are dropped from the compiled code.
	/// </summary>
	[System.Diagnostics.Conditional ("NEVER")]
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Event | AttributeTargets.Method | AttributeTargets.Module | AttributeTargets.Property | AttributeTargets.Struct, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : Attribute {
		public SupportedOSPlatformAttribute (string platformName) {}
	}
}
