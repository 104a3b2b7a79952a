#pragma warning disable 1591

namespace Clienti {
	
	
	public partial class Resource {
		/// <summary>
		/// Auxiliary class containing classes to access themes and any parent style attributes.
		/// </summary>
		public partial class Styleable {
			
			private Styleable() {
			}
		}
		
		/// <summary>
		/// Auxiliary class containing constant values used to access the designer properties.
		/// </summary>
		public partial class Xml {
			
			// aapt resource value: 0x7f0e0000
			public const int image_share_filepaths = 2131886080;
			
			// aapt resource value: 0x7f0e0001
			public const int microsoft_maui_essentials_fileprovider_file_paths = 2131886081;
			
			static Xml() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
