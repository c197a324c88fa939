#pragma warning disable 1591
[assembly: global::Android.Runtime.ResourceDesignerAttribute("Laundry.Droid.Resource", IsApplication=true)]

namespace Laundry.Droid {
	// Resources the code names that the other slices lack: ids numbered as aapt does (0x7f, type, entry).
	public partial class Resource {
		public partial class Animation {
			public const int abc_slide_in_bottom = 2130771968;
			public const int abc_slide_in_top = 2130771969;
			public const int abc_slide_out_bottom = 2130771970;
			public const int abc_slide_out_top = 2130771971;
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Animation() {
			}
		}
		public partial class Color {
			public const int black = 2131034112;
			public const int light_gray = 2131034113;
			public const int red = 2131034114;
			public const int secondary = 2131034115;
			public const int tertiary = 2131034116;
		}
		public partial class Font {
			public const int Obviously_Medium = 2131230720;
			public const int Obviously_Regular = 2131230721;
			static Font() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Font() {
			}
		}
		public partial class Id {
			public const int animation_view = 2131296256;
			public const int btncontinue = 2131296257;
			public const int btnnext = 2131296258;
			public const int button_continue = 2131296259;
			public const int inputPostalCode = 2131296260;
			public const int layoutLoading = 2131296261;
			public const int layout_frame = 2131296262;
			public const int listorder = 2131296263;
			public const int listperiod = 2131296264;
			public const int registerinfos_phone = 2131296265;
			public const int swipeRefreshLayout = 2131296266;
			public const int txtcardnumber = 2131296267;
			public const int txtexpires = 2131296268;
			public const int web_view = 2131296269;
			public const int webviewFaq = 2131296270;
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Id() {
			}
		}
		public partial class Layout {
			public const int FragmentAddressPostalCode = 2131492864;
			public const int FragmentCalculator = 2131492865;
			public const int FragmentCoupons = 2131492866;
			public const int FragmentDeliveryInfo = 2131492867;
			public const int FragmentFaq = 2131492868;
			public const int FragmentOrderItems = 2131492869;
			public const int FragmentPurchasePlans = 2131492870;
			public const int activity_home = 2131492871;
			public const int activity_main = 2131492872;
			public const int activity_webview = 2131492873;
			public const int fragment_add_creditcard = 2131492874;
			public const int fragment_address_complement = 2131492875;
			public const int fragment_address_street = 2131492876;
			public const int fragment_collect_period = 2131492877;
			public const int fragment_order_created = 2131492878;
			public const int fragment_order_details = 2131492879;
			public const int fragment_register_infos = 2131492880;
			public const int splash = 2131492881;
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Layout() {
			}
		}
		public partial class String {
			public const int card_data_error = 2131887095;
			public const int card_error_adding = 2131887096;
			public const int card_successfully_added = 2131887097;
			public const int checkbox_error = 2131887098;
			public const int coupon_success = 2131887099;
			public const int error_addAddress = 2131887100;
			public const int error_add_number_invalid = 2131887101;
			public const int error_connection = 2131887102;
			public const int error_numberAddress = 2131887103;
			public const int error_streetAddress = 2131887104;
			public const int error_unknownAdd = 2131887105;
			public const int exception_transit = 2131887106;
			public const int invalid_email = 2131887107;
			public const int success_addAddress = 2131887108;
			public const int success_updateAddress = 2131887109;
			public const int text_date_collect = 2131887110;
		}
		public partial class Style {
			public const int CustomBottomSheetDialogTheme = 2131951616;
		}
	}
}
#pragma warning restore 1591
