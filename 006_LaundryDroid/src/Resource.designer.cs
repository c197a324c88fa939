#pragma warning disable 1591

namespace Laundry.Droid {
	// Disable CS0169 to prevent warnings when field is unused
	#pragma warning disable 0169

	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "13.1.99.65")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
