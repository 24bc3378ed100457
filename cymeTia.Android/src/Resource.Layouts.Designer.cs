#pragma warning disable 1591

namespace cymeTia.Android {
	public partial class Resource {
		
		public partial class Id {
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public const int abc_config_activityDefaultDur = 2131361792;
			
			public const int abc_config_activityShortDur = 2131361793;
			
			public const int app_bar_elevation_anim_duration = 2131361794;
			
			public const int bottom_sheet_slide_duration = 2131361795;
			
			public const int cancel_button_image_alpha = 2131361796;
			
			public const int config_tooltipAnimTime = 2131361797;
			
			public const int default_bullet_indicator_orientation = 2131361798;
			
			public const int default_strip_indicator_fade_delay = 2131361799;
			
			public const int default_strip_indicator_fade_length = 2131361800;
			
			public const int design_snackbar_text_max_lines = 2131361801;
			
			public const int google_play_services_version = 2131361802;
			
			public const int hide_password_duration = 2131361803;
			
			public const int intercom_card_slide_in_time = 2131361804;
			
			public const int intercom_composer_expanded_column_count = 2131361805;
			
			public const int intercom_composer_slide_up_time = 2131361806;
			
			public const int intercom_conversation_slide_in_delay = 2131361807;
			
			public const int intercom_conversation_slide_in_time = 2131361808;
			
			public const int intercom_header_slide_in_time = 2131361809;
			
			public const int intercom_max_composer_lines = 2131361810;
			
			public const int intercom_profile_offset_px = 2131361811;
			
			public const int intercom_profile_slide_in_time = 2131361812;
			
			public const int show_password_duration = 2131361813;
			
			public const int spb_default_interpolator = 2131361814;
			
			public const int spb_default_sections_count = 2131361815;
			
			public const int status_bar_notification_info_maxnum = 2131361816;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
			public const int accelerate_quad = 2131427328;
			
			public const int decelerate_quad = 2131427329;
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		public partial class Layout {
			
			public const int abc_action_bar_title_item = 2131492864;
			
			public const int abc_action_bar_up_container = 2131492865;
			
			public const int abc_action_bar_view_list_nav_layout = 2131492866;
			
			public const int abc_action_menu_item_layout = 2131492867;
			
			public const int abc_action_menu_layout = 2131492868;
			
			public const int abc_action_mode_bar = 2131492869;
			
			public const int abc_action_mode_close_item_material = 2131492870;
			
			public const int abc_activity_chooser_view = 2131492871;
			
			public const int abc_activity_chooser_view_list_item = 2131492872;
			
			public const int abc_alert_dialog_button_bar_material = 2131492873;
			
			public const int abc_alert_dialog_material = 2131492874;
			
			public const int abc_alert_dialog_title_material = 2131492875;
			
			public const int abc_dialog_title_material = 2131492876;
			
			public const int abc_expanded_menu_layout = 2131492877;
			
			public const int abc_list_menu_item_checkbox = 2131492878;
			
			public const int abc_list_menu_item_icon = 2131492879;
			
			public const int abc_list_menu_item_layout = 2131492880;
			
			public const int abc_list_menu_item_radio = 2131492881;
			
			public const int abc_popup_menu_header_item_layout = 2131492882;
			
			public const int abc_popup_menu_item_layout = 2131492883;
			
			public const int abc_screen_content_include = 2131492884;
			
			public const int abc_screen_simple = 2131492885;
			
			public const int abc_screen_simple_overlay_action_mode = 2131492886;
			
			public const int abc_screen_toolbar = 2131492887;
			
			public const int abc_search_dropdown_item_icons_2line = 2131492888;
			
			public const int abc_search_view = 2131492889;
			
			public const int abc_select_dialog_material = 2131492890;
			
			public const int about_fragment = 2131492891;
			
			public const int accept_payment_item_layout = 2131492892;
			
			public const int accept_payment_layout = 2131492893;
			
			public const int activity = 2131492894;
			
			public const int activitylargeindicator = 2131492895;
			
			public const int activitysmallindicator = 2131492896;
			
			public const int activitytranslucentindicator = 2131492897;
			
			public const int add_customer_form_layout = 2131492898;
			
			public const int add_hardware_item_layout = 2131492899;
			
			public const int advanced_refund_header_layout = 2131492900;
			
			public const int banner_presenter_layout = 2131492901;
			
			public const int barcodereaderactivitylayout = 2131492902;
			
			public const int barcodereaderfragmentlayout = 2131492903;
			
			public const int bulletpageindicator = 2131492904;
			
			public const int buttonlayout = 2131492905;
			
			public const int buttonwidget = 2131492906;
			
			public const int calendardayitemlayout = 2131492907;
			
			public const int calendardayslayout = 2131492908;
			
			public const int calendargridlayout = 2131492909;
			
			public const int calendaritemlayout = 2131492910;
			
			public const int calendarlayout = 2131492911;
			
			public const int calendarrowlayout = 2131492912;
			
			public const int cart_footer_layout = 2131492913;
			
			public const int cart_fragment = 2131492914;
			
			public const int cart_header_layout = 2131492915;
			
			public const int cart_item_layout = 2131492916;
			
			public const int cart_layout = 2131492917;
			
			public const int jalrania_signature = 2131492918;
			
			public const int change_pin_layout = 2131492919;
			
			public const int change_user_header_layout = 2131492920;
			
			public const int change_user_item_layout = 2131492921;
			
			public const int change_user_layout = 2131492922;
			
			public const int checkboxwidget = 2131492923;
			
			public const int childnavigationwidget = 2131492924;
			
			public const int cloud_detail_layout = 2131492925;
			
			public const int connection_diagnostic_layout = 2131492926;
			
			public const int corrupt_dialog_layout = 2131492927;
			
			public const int customer_discount_list_item_layout = 2131492933;
			
			public const int customer_list_item_layout = 2131492934;
			
			public const int custom_list_item_default = 2131492928;
			
			public const int custom_master_detail_layout = 2131492929;
			
			public const int custom_separator_layout = 2131492930;
			
			public const int custom_toolbar_layout = 2131492931;
			
			public const int custom_wrapped_recycler_view_fragment = 2131492932;
			
			public const int datepickerwidget = 2131492935;
			
			public const int datetimepickerlayout = 2131492936;
			
			public const int datetimepickerwidget = 2131492937;
			
			public const int defaultSignaturePadLayout = 2131492939;
			
			public const int default_header = 2131492938;
			
			public const int design_bottom_navigation_item = 2131492940;
			
			public const int design_bottom_sheet_dialog = 2131492941;
			
			public const int design_layout_snackbar = 2131492942;
			
			public const int design_layout_snackbar_include = 2131492943;
			
			public const int design_layout_tab_icon = 2131492944;
			
			public const int design_layout_tab_text = 2131492945;
			
			public const int design_menu_item_action_area = 2131492946;
			
			public const int design_navigation_item = 2131492947;
			
			public const int design_navigation_item_header = 2131492948;
			
			public const int design_navigation_item_separator = 2131492949;
			
			public const int design_navigation_item_subheader = 2131492950;
			
			public const int design_navigation_menu = 2131492951;
			
			public const int design_navigation_menu_item = 2131492952;
			
			public const int design_text_input_password_icon = 2131492953;
			
			public const int dialoglayout = 2131492959;
			
			public const int dialoglayout_edge = 2131492960;
			
			public const int dialoglayout_fullscreen = 2131492961;
			
			public const int dialog_footer_custom = 2131492954;
			
			public const int dialog_layout_default = 2131492955;
			
			public const int dialog_layout_edge = 2131492956;
			
			public const int dialog_layout_edge_simple = 2131492957;
			
			public const int dialog_layout_fullscreen = 2131492958;
			
			public const int drawer_activity = 2131492962;
			
			public const int drawer_footer_layout = 2131492963;
			
			public const int drawer_header_layout = 2131492964;
			
			public const int dto_empty_layout = 2131492965;
			
			public const int edittextwidget = 2131492966;
			
			public const int empty_detail_fragment = 2131492967;
			
			public const int empty_fragment = 2131492968;
			
			public const int empty_recycler_view_fragment = 2131492969;
			
			public const int fatal_error_layout = 2131492970;
			
			public const int find_hardware_footer_layout = 2131492971;
			
			public const int find_hardware_fragment = 2131492972;
			
			public const int find_hardware_item_layout = 2131492973;
			
			public const int footer_layout = 2131492974;
			
			public const int form = 2131492975;
			
			public const int formlayout = 2131493000;
			
			public const int formlayoutdetailonly = 2131493001;
			
			public const int formlayoutleftdetail = 2131493002;
			
			public const int formlayoutrightdetail = 2131493003;
			
			public const int formlayoutrowdetail = 2131493004;
			
			public const int formsectionlayout = 2131493005;
			
			public const int formseparator = 2131493006;
			
			public const int form_checkbox_widget = 2131492976;
			
			public const int form_currency_editor_widget = 2131492977;
			
			public const int form_custom = 2131492978;
			
			public const int form_date_picker_widget = 2131492979;
			
			public const int form_date_time_picker_widget = 2131492980;
			
			public const int form_detail_only_layout = 2131492981;
			
			public const int form_edit_text_widget = 2131492982;
			
			public const int form_hyperlink_widget = 2131492983;
			
			public const int form_image_picker_widget = 2131492984;
			
			public const int form_layout = 2131492985;
			
			public const int form_left_detail_layout = 2131492986;
			
			public const int form_navigation_widget = 2131492987;
			
			public const int form_right_detail_layout = 2131492988;
			
			public const int form_row_detail_layout = 2131492989;
			
			public const int form_section_container_layout = 2131492990;
			
			public const int form_section_images_with_fields_layout = 2131492991;
			
			public const int form_section_layout = 2131492992;
			
			public const int form_segmented_widget = 2131492993;
			
			public const int form_selection_widget = 2131492994;
			
			public const int form_separator_layout = 2131492995;
			
			public const int form_spinner_item_layout = 2131492996;
			
			public const int form_spinner_widget = 2131492997;
			
			public const int form_text_widget = 2131492998;
			
			public const int form_time_picker_widget = 2131492999;
			
			public const int fragmentactivitylayout = 2131493007;
			
			public const int gift_card_input_layout = 2131493008;
			
			public const int gift_card_manage_layout = 2131493009;
			
			public const int gift_card_waiting_layout = 2131493010;
			
			public const int gridcontent = 2131493012;
			
			public const int grid_view_item_placeholder = 2131493011;
			
			public const int hardware_footer_layout = 2131493013;
			
			public const int hardware_header_layout = 2131493014;
			
			public const int hardware_list_fragment = 2131493015;
			
			public const int hardware_list_item_layout = 2131493016;
			
			public const int home_activity = 2131493017;
			
			public const int hyperlinkwidget = 2131493018;
			
			public const int imagepickerwidget = 2131493019;
			
			public const int imageviewwidget = 2131493020;
			
			public const int imagewidget = 2131493021;
			
			public const int import_layout = 2131493022;
			
			public const int intercom_activity_article = 2131493023;
			
			public const int intercom_activity_help_center = 2131493024;
			
			public const int intercom_activity_help_center_fullscreen = 2131493025;
			
			public const int intercom_activity_home = 2131493026;
			
			public const int intercom_activity_lightbox = 2131493027;
			
			public const int intercom_activity_messenger = 2131493028;
			
			public const int intercom_activity_messenger_two_pane = 2131493029;
			
			public const int intercom_activity_note = 2131493030;
			
			public const int intercom_activity_post = 2131493031;
			
			public const int intercom_activity_sheet = 2131493032;
			
			public const int intercom_admin_is_typing = 2131493033;
			
			public const int intercom_admin_profile = 2131493034;
			
			public const int intercom_blocks_admin_layout = 2131493035;
			
			public const int intercom_blocks_article_layout = 2131493036;
			
			public const int intercom_blocks_container_card_layout = 2131493037;
			
			public const int intercom_blocks_container_layout = 2131493038;
			
			public const int intercom_blocks_note_layout = 2131493039;
			
			public const int intercom_blocks_user_layout = 2131493040;
			
			public const int intercom_card_list_block = 2131493041;
			
			public const int intercom_composer_activity_gallery_lightbox = 2131493042;
			
			public const int intercom_composer_activity_input_full_screen = 2131493043;
			
			public const int intercom_composer_edit_text = 2131493044;
			
			public const int intercom_composer_empty_view = 2131493045;
			
			public const int intercom_composer_empty_view_layout = 2131493046;
			
			public const int intercom_composer_expanded_image_list_item = 2131493047;
			
			public const int intercom_composer_fragment_composer_gallery = 2131493048;
			
			public const int intercom_composer_fragment_composer_gallery_expanded = 2131493049;
			
			public const int intercom_composer_fragment_empty = 2131493050;
			
			public const int intercom_composer_gallery_lightbox_fragment = 2131493051;
			
			public const int intercom_composer_holder = 2131493052;
			
			public const int intercom_composer_image_list_item = 2131493053;
			
			public const int intercom_composer_input_icon_view_layout = 2131493054;
			
			public const int intercom_composer_layout = 2131493055;
			
			public const int intercom_composer_loading_view = 2131493056;
			
			public const int intercom_composer_view_layout = 2131493057;
			
			public const int intercom_container_layout = 2131493058;
			
			public const int intercom_conversation_coordinator = 2131493059;
			
			public const int intercom_conversation_rating_block = 2131493060;
			
			public const int intercom_day_divider = 2131493061;
			
			public const int intercom_default_launcher = 2131493062;
			
			public const int intercom_error_article = 2131493063;
			
			public const int intercom_error_conversation = 2131493064;
			
			public const int intercom_error_home_screen = 2131493065;
			
			public const int intercom_error_inbox = 2131493066;
			
			public const int intercom_error_sheet = 2131493067;
			
			public const int intercom_expander_button = 2131493068;
			
			public const int intercom_fake_composer = 2131493069;
			
			public const int intercom_fragment_conversation = 2131493070;
			
			public const int intercom_fragment_home = 2131493071;
			
			public const int intercom_fragment_inbox = 2131493072;
			
			public const int intercom_gallery_input_toolbar = 2131493073;
			
			public const int intercom_gif_input_search = 2131493074;
			
			public const int intercom_gif_input_toolbar = 2131493075;
			
			public const int intercom_home_error_row = 2131493076;
			
			public const int intercom_home_toolbar = 2131493077;
			
			public const int intercom_link_block = 2131493078;
			
			public const int intercom_messenger_activity_layout = 2131493079;
			
			public const int intercom_messenger_app_card = 2131493080;
			
			public const int intercom_messenger_card_block = 2131493081;
			
			public const int intercom_new_conversation_card = 2131493082;
			
			public const int intercom_notification_pill = 2131493083;
			
			public const int intercom_onboarding_layout = 2131493084;
			
			public const int intercom_preview_chat_full_overlay = 2131493085;
			
			public const int intercom_preview_chat_snippet_body = 2131493086;
			
			public const int intercom_preview_chat_snippet_overlay = 2131493087;
			
			public const int intercom_preview_notification = 2131493088;
			
			public const int intercom_progress_bar = 2131493089;
			
			public const int intercom_recent_conversation_card = 2131493090;
			
			public const int intercom_row_admin_part = 2131493091;
			
			public const int intercom_row_card_loading = 2131493092;
			
			public const int intercom_row_conversation_rating = 2131493093;
			
			public const int intercom_row_event = 2131493094;
			
			public const int intercom_row_inbox = 2131493095;
			
			public const int intercom_row_link = 2131493096;
			
			public const int intercom_row_link_list = 2131493097;
			
			public const int intercom_row_link_reply = 2131493098;
			
			public const int intercom_row_loading = 2131493099;
			
			public const int intercom_row_note = 2131493100;
			
			public const int intercom_row_post = 2131493101;
			
			public const int intercom_row_user_part = 2131493102;
			
			public const int intercom_team_profile = 2131493103;
			
			public const int intercom_toolbar = 2131493104;
			
			public const int intercom_view_conversation_card_avatar = 2131493105;
			
			public const int intercom_webview_card_input = 2131493106;
			
			public const int invalid_order_detail_pending_item_layout = 2131493107;
			
			public const int inventory_fragment = 2131493108;
			
			public const int cyletec_pay_dialog_layout = 2131493109;
			
			public const int item_layout = 2131493110;
			
			public const int landing_layout = 2131493111;
			
			public const int launch_layout = 2131493112;
			
			public const int listgroupsectionheaderlayout = 2131493122;
			
			public const int listgroupsectionlayout = 2131493123;
			
			public const int listviewfooterlayout = 2131493124;
			
			public const int listviewheaderlayout = 2131493125;
			
			public const int listviewprogressbarlayout = 2131493126;
			
			public const int listviewwidgetlayout = 2131493127;
			
			public const int list_group_item = 2131493113;
			
			public const int list_item_default = 2131493114;
			
			public const int list_item_left_detail = 2131493115;
			
			public const int list_item_multiple_indicator = 2131493116;
			
			public const int list_item_nav_drawer = 2131493117;
			
			public const int list_item_right_detail = 2131493118;
			
			public const int list_item_selection_view = 2131493119;
			
			public const int list_item_single_indicator = 2131493120;
			
			public const int list_item_subtitle = 2131493121;
			
			public const int load_setting_layout = 2131493128;
			
			public const int log_list_item_layout = 2131493129;
			
			public const int log_synchronization_item_layout = 2131493130;
			
			public const int Main = 2131493131;
			
			public const int maincontainer = 2131493132;
			
			public const int mapinfowindowlayout = 2131493134;
			
			public const int maplayout = 2131493135;
			
			public const int map_fragment = 2131493133;
			
			public const int mark_paid_confirm_layout = 2131493136;
			
			public const int masterdetailfragmentlayout = 2131493139;
			
			public const int master_detail_fragment = 2131493137;
			
			public const int master_drawer_activity = 2131493138;
			
			public const int merge_table_footer_layout = 2131493140;
			
			public const int messageinputviewlayout = 2131493141;
			
			public const int modifier_cart_item_layout = 2131493142;
			
			public const int modifier_list_layout = 2131493143;
			
			public const int modifier_order_detail_item_layout = 2131493144;
			
			public const int modifier_payment_cart_layout = 2131493145;
			
			public const int more_action_layout = 2131493146;
			
			public const int navigationdrawerlayout = 2131493151;
			
			public const int navigation_drawer_footer_layout = 2131493149;
			
			public const int navigation_list_layout = 2131493150;
			
			public const int nav_header = 2131493147;
			
			public const int nav_header_no_image = 2131493148;
			
			public const int new_online_order_footer_layout = 2131493152;
			
			public const int new_online_order_header_layout = 2131493153;
			
			public const int new_online_order_header_layout_tablet = 2131493154;
			
			public const int notification_action = 2131493155;
			
			public const int notification_action_tombstone = 2131493156;
			
			public const int notification_error_footer_layout = 2131493157;
			
			public const int notification_media_action = 2131493158;
			
			public const int notification_media_cancel_action = 2131493159;
			
			public const int notification_template_big_media = 2131493160;
			
			public const int notification_template_big_media_custom = 2131493161;
			
			public const int notification_template_big_media_narrow = 2131493162;
			
			public const int notification_template_big_media_narrow_custom = 2131493163;
			
			public const int notification_template_custom_big = 2131493164;
			
			public const int notification_template_icon_group = 2131493165;
			
			public const int notification_template_lines_media = 2131493166;
			
			public const int notification_template_media = 2131493167;
			
			public const int notification_template_media_custom = 2131493168;
			
			public const int notification_template_part_chronometer = 2131493169;
			
			public const int notification_template_part_time = 2131493170;
			
			public const int numericstepperlayout = 2131493173;
			
			public const int numericstepperwidget = 2131493174;
			
			public const int numeric_up_down_layout = 2131493171;
			
			public const int numeric_up_down_widget = 2131493172;
			
			public const int o2o_payment_completed_layout = 2131493175;
			
			public const int onaccount_signature_layout = 2131493176;
			
			public const int onboarding_layout = 2131493177;
			
			public const int online_order_detail_header_layout = 2131493178;
			
			public const int online_order_item_layout = 2131493179;
			
			public const int online_order_list_footer_layout = 2131493180;
			
			public const int online_order_list_header_layout = 2131493181;
			
			public const int online_order_split_layout = 2131493182;
			
			public const int online_order_timeline_item_layout = 2131493183;
			
			public const int open_shift_form_layout = 2131493184;
			
			public const int order_detail_item_layout = 2131493185;
			
			public const int order_detail_transaction_item_layout = 2131493186;
			
			public const int order_dto_item_layout = 2131493187;
			
			public const int order_list_detail_footer_layout = 2131493188;
			
			public const int order_list_detail_header_layout = 2131493189;
			
			public const int order_list_group_layout = 2131493190;
			
			public const int order_list_header_layout = 2131493191;
			
			public const int order_list_layout = 2131493192;
			
			public const int order_list_phone_layout = 2131493193;
			
			public const int outlet_footer_layout = 2131493194;
			
			public const int outlet_header_layout = 2131493195;
			
			public const int outlet_list_footer_layout = 2131493196;
			
			public const int outlet_list_header_layout = 2131493197;
			
			public const int outlet_list_item_layout = 2131493198;
			
			public const int paralax_image = 2131493199;
			
			public const int payment_cart_footer_layout = 2131493201;
			
			public const int payment_cart_header_layout = 2131493202;
			
			public const int payment_cart_item_layout = 2131493203;
			
			public const int payment_ccart_layout = 2131493204;
			
			public const int payment_master_detail_layout = 2131493205;
			
			public const int pay_in_store_layout = 2131493200;
			
			public const int payment_type_group_item_layout = 2131493206;
			
			public const int peripheral_status_footer_layout = 2131493207;
			
			public const int peripheral_status_item_layout = 2131493208;
			
			public const int phone_number_input_layout = 2131493209;
			
			public const int pos_dana_dialog_layout = 2131493210;
			
			public const int pos_gopay_dialog_layout = 2131493211;
			
			public const int pos_linkaja_dialog_layout = 2131493212;
			
			public const int pos_ovo_dialog_layout = 2131493213;
			
			public const int pos_shopeepay_dialog_layout = 2131493214;
			
			public const int pos_tada_confirmation_dialog = 2131493215;
			
			public const int pos_tada_dialog = 2131493216;
			
			public const int pos_tada_input_phone_dialog_layout = 2131493217;
			
			public const int pos_tada_refund_dialog_layout = 2131493218;
			
			public const int pos_uv_dialog = 2131493219;
			
			public const int pos_yap_dialog_layout = 2131493220;
			
			public const int pos_yukk_dialog_layout = 2131493221;
			
			public const int product_bundle_item_layout = 2131493222;
			
			public const int product_detail_view_layout = 2131493223;
			
			public const int product_detail_view_widget = 2131493224;
			
			public const int product_list_grid_item_layout = 2131493225;
			
			public const int product_list_layout = 2131493226;
			
			public const int product_list_list_item_layout = 2131493227;
			
			public const int product_modifier_header_layout = 2131493228;
			
			public const int product_modifier_item_layout = 2131493229;
			
			public const int product_variant_item_layout = 2131493230;
			
			public const int product_view_selection_item_layout = 2131493231;
			
			public const int progress_dialog_custom_layout = 2131493232;
			
			public const int progress_dialog_custom_layout_inversed = 2131493233;
			
			public const int progress_dialog_custom_layout_notext = 2131493234;
			
			public const int promo_payment_header = 2131493235;
			
			public const int promo_payment_item_layout = 2131493236;
			
			public const int radiobuttonwidget = 2131493237;
			
			public const int rating_bar_widget = 2131493238;
			
			public const int recycler_view_fragment = 2131493239;
			
			public const int recycler_view_fragment_wrap_content = 2131493240;
			
			public const int recycler_view_item_placeholder = 2131493241;
			
			public const int recycler_view_ripple_placeholder = 2131493242;
			
			public const int recycler_view_selection_placeholder = 2131493243;
			
			public const int refund_footer_layout = 2131493244;
			
			public const int refund_item_layout = 2131493245;
			
			public const int refund_serial_number_item_layout = 2131493246;
			
			public const int register_closed_layout = 2131493247;
			
			public const int register_shift_activity = 2131493248;
			
			public const int register_shift_detail_footer_layout = 2131493249;
			
			public const int register_shift_detail_header_layout = 2131493250;
			
			public const int register_shift_detail_item_layout = 2131493251;
			
			public const int register_shift_detail_layout = 2131493252;
			
			public const int register_shift_item_layout = 2131493253;
			
			public const int reject_online_order_footer_layout = 2131493254;
			
			public const int relogin_layout = 2131493255;
			
			public const int roundedbuttonlayout = 2131493256;
			
			public const int s_one_confirmation_layout = 2131493257;
			
			public const int s_one_dialog_layout = 2131493258;
			
			public const int s_one_status_layout = 2131493259;
			
			public const int saved_cart_item_layout = 2131493260;
			
			public const int saved_cart_layout = 2131493261;
			
			public const int scale_order_detail_view_layout = 2131493262;
			
			public const int scale_order_detail_view_widget = 2131493263;
			
			public const int sectionimageswithfieldslayout = 2131493264;
			
			public const int sectionlayout = 2131493265;
			
			public const int seekbarwidget = 2131493266;
			
			public const int selectionwidget = 2131493270;
			
			public const int select_dialog_item_material = 2131493267;
			
			public const int select_dialog_multichoice_material = 2131493268;
			
			public const int select_dialog_singlechoice_material = 2131493269;
			
			public const int serial_number_input_footer = 2131493271;
			
			public const int serial_number_input_header_layout = 2131493272;
			
			public const int serial_number_item_layout = 2131493273;
			
			public const int signaturePadWidget = 2131493274;
			
			public const int simplegriditem = 2131493277;
			
			public const int simpleimageitem = 2131493278;
			
			public const int simplelistviewwidget1 = 2131493279;
			
			public const int simplelistviewwidget2 = 2131493280;
			
			public const int simplelistviewwidgetimage = 2131493281;
			
			public const int simple_fragment = 2131493276;
			
			public const int sim_card_status_layout = 2131493275;
			
			public const int spinnerdropdownitemlayout = 2131493282;
			
			public const int spinnerlayout = 2131493283;
			
			public const int spinnerwidget = 2131493284;
			
			public const int sql_save_error_data_item_layout = 2131493285;
			
			public const int strippageindicator = 2131493286;
			
			public const int support_simple_spinner_dropdown_item = 2131493287;
			
			public const int switchwidget = 2131493288;
			
			public const int sync_info_item_layout = 2131493289;
			
			public const int tabcontainer = 2131493291;
			
			public const int tabfragmentlayout = 2131493292;
			
			public const int tablecellleftdetail = 2131493293;
			
			public const int tablecellrightdetail = 2131493294;
			
			public const int tablecellsubtitle = 2131493295;
			
			public const int tablecellsubtitlewithimage = 2131493296;
			
			public const int tab_fragment = 2131493290;
			
			public const int textfieldview = 2131493297;
			
			public const int textwidget = 2131493298;
			
			public const int timepickerwidget = 2131493299;
			
			public const int toast = 2131493300;
			
			public const int toastlayout = 2131493301;
			
			public const int toastshadow = 2131493302;
			
			public const int toastshape = 2131493303;
			
			public const int tooltip = 2131493304;
			
			public const int transaction_footer_layout = 2131493305;
			
			public const int transaction_fragment = 2131493306;
			
			public const int transaction_item_layout = 2131493307;
			
			public const int transaction_layout = 2131493308;
			
			public const int transaction_status_footer_layout = 2131493309;
			
			public const int transaction_status_header_layout = 2131493310;
			
			public const int transaction_status_item_layout = 2131493311;
			
			public const int transaction_status_layout = 2131493312;
			
			public const int users_layout = 2131493314;
			
			public const int user_pin_input_layout = 2131493313;
			
			public const int viewpagerindicatortab = 2131493317;
			
			public const int viewpagerwithtab = 2131493318;
			
			public const int viewpagerwithtabstrip = 2131493319;
			
			public const int viewslider = 2131493320;
			
			public const int view_image_activity = 2131493315;
			
			public const int view_pager_fragment = 2131493316;
			
			public const int void_order_custom = 2131493321;
			
			public const int webviewactionbarlayout = 2131493322;
			
			public const int webviewlayout = 2131493323;
			
			public const int wrapped_recycler_view_fragment = 2131493324;
			
			public const int zxingscanneractivitylayout = 2131493325;
			
			public const int zxingscannerfragmentlayout = 2131493326;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Mipmap {
			
			public const int icon = 2131558400;

			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public partial class Raw {
			
			public const int intercom_failed = 2131623936;
			
			public const int intercom_operator = 2131623937;
			
			public const int intercom_received = 2131623938;
			
			public const int intercom_sent = 2131623939;
			
			public const int note = 2131623940;
			
			public const int proxima = 2131623941;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
	}
}
#pragma warning restore 1591
