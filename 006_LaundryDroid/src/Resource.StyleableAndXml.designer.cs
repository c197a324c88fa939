#pragma warning disable 1591

namespace Laundry.Droid
{
	public partial class Resource
	{
		public partial class Styleable
		{

			/// <summary>
			/// Only a container for nested resource id classes; no instances are made.
			/// </summary>
			private Styleable()
			{
			}
			
		}
		
		public partial class Xml
		{
			
			// aapt resource value: 0x7f150000
			public const int auto_backup_rules = 2132082688;
			
			// aapt resource value: 0x7f150001
			public const int file_paths = 2132082689;
			
			// aapt resource value: 0x7f150002
			public const int image_share_filepaths = 2132082690;
			
			// aapt resource value: 0x7f150003
			public const int intercom_view_help_center_reaction_scene = 2132082691;
			
			// aapt resource value: 0x7f150004
			public const int xamarin_essentials_fileprovider_file_paths = 2132082692;
			
			/// <summary>
			/// Runs before any Xml constant is read, so the runtime can correct the ids to the
			/// values assigned at build time for this package.
			/// </summary>
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Xml()
			{
			}
		}
	}
}
#pragma warning restore 1591
