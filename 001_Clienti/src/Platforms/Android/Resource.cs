/*
 * Holds Android resource ID constants in non-instantiable nested classes, each refreshing runtime
 * ID values on first initialization.
 */
using Android.Content.Res;
using Android.Runtime;

namespace Clienti {
	public partial class Resource {
		public partial class Attribute {
			static Attribute ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}

			private Attribute ()
			{
			}
		}

		public class Boolean {
			/// <summary>
			/// Reading a const never runs the static constructor, because its value is fixed at
			/// compile time.
			/// </summary>
			public const int abc_action_bar_embed_tabs = 2130968576;

			public const int abc_config_actionMenuItemAllCaps = 2130968577;

			public const int mtrl_btn_textappearance_all_caps = 2130968578;
			
			static Boolean ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}

			private Boolean ()
			{
			}
		}
	}
}
