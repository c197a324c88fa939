/*
 * Mirrors the three string constants of a Java vertical-alignment interface as C# constants, so
 * binding code can compare against the same values the Java side uses. Register attributes map
 * each type and field to its Java name, which the obsolete alias class and the annotation-backed
 * attribute share.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Carousel {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.models.carousel']/interface[@name='VerticalAlignment']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/carousel/VerticalAlignment", DoNotGenerateAcw=true)]
	public abstract class VerticalAlignment : global::Java.Lang.Object {
		// The following are fields from: io.intercom.android.sdk.models.carousel.VerticalAlignment

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models.carousel']/interface[@name='VerticalAlignment']/field[@name='BOTTOM']"
		[global::Android.Runtime.Register ("BOTTOM")]
		public const string Bottom = (string) "bottom";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models.carousel']/interface[@name='VerticalAlignment']/field[@name='CENTER']"
		[global::Android.Runtime.Register ("CENTER")]
		public const string Center = (string) "center";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models.carousel']/interface[@name='VerticalAlignment']/field[@name='TOP']"
		[global::Android.Runtime.Register ("TOP")]
		public const string Top = (string) "top";

		/// <summary>
		/// With an internal constructor on an abstract class, code outside this assembly can
		/// neither create nor subclass it, so callers only read the constants.
		/// </summary>
		internal VerticalAlignment ()
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.models.carousel']/interface[@name='VerticalAlignment']"
	[global::Android.Runtime.Register("io/intercom/android/sdk/models/carousel/VerticalAlignment", DoNotGenerateAcw=true)]
	[System.Obsolete ("Use the 'VerticalAlignment' type. This type will be removed in a future release.", true)]
	public abstract class VerticalAlignmentConsts : global::IO.Intercom.Android.Sdk.Models.Carousel.VerticalAlignment {

		/// <summary>
		/// The private constructor leaves no way to derive from or create this alias. Obsolete with
		/// error set makes any reference a compile error.
		/// </summary>
		private VerticalAlignmentConsts () : base ()
		{
		}

	}

	/// <summary>
	/// The attribute carries no values.
	/// </summary>
	[global::Android.Runtime.Annotation ("io.intercom.android.sdk.models.carousel.VerticalAlignment")]
	public class VerticalAlignmentAttribute : global::System.Attribute {
		public VerticalAlignmentAttribute ()
		{
		}
	}
}
