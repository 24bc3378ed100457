#pragma warning disable 1591

namespace norroRen.Android {
	public partial class Resource {
		
		public class Drawable {
			
			public const int abc_ab_share_pack_mtrl_alpha = 2131230726;
			
			public const int abc_action_bar_item_background_material = 2131230727;
			
			public const int abc_btn_borderless_material = 2131230728;
			
			public const int abc_btn_check_material = 2131230729;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2131230730;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2131230731;
			
			public const int abc_btn_colored_material = 2131230732;
			
			public const int abc_btn_default_mtrl_shape = 2131230733;
			
			public const int abc_btn_radio_material = 2131230734;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2131230735;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2131230736;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131230737;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131230738;
			
			public const int abc_cab_background_internal_bg = 2131230739;
			
			public const int abc_cab_background_top_material = 2131230740;
			
			public const int abc_cab_background_top_mtrl_alpha = 2131230741;
			
			public const int abc_control_background_material = 2131230742;
			
			public const int abc_dialog_material_background = 2131230743;
			
			public const int abc_edit_text_material = 2131230744;
			
			public const int abc_ic_ab_back_material = 2131230745;
			
			public const int abc_ic_arrow_drop_right_black_24dp = 2131230746;
			
			public const int abc_ic_clear_material = 2131230747;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131230748;
			
			public const int abc_ic_go_search_api_material = 2131230749;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131230750;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2131230751;
			
			public const int abc_ic_menu_overflow_material = 2131230752;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131230753;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131230754;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2131230755;
			
			public const int abc_ic_search_api_material = 2131230756;
			
			public const int abc_ic_star_black_16dp = 2131230757;
			
			public const int abc_ic_star_black_36dp = 2131230758;
			
			public const int abc_ic_star_black_48dp = 2131230759;
			
			public const int abc_ic_star_half_black_16dp = 2131230760;
			
			public const int abc_ic_star_half_black_36dp = 2131230761;
			
			public const int abc_ic_star_half_black_48dp = 2131230762;
			
			public const int abc_ic_voice_search_api_material = 2131230763;
			
			public const int abc_item_background_holo_dark = 2131230764;
			
			public const int abc_item_background_holo_light = 2131230765;
			
			public const int abc_list_divider_mtrl_alpha = 2131230766;
			
			public const int abc_list_focused_holo = 2131230767;
			
			public const int abc_list_longpressed_holo = 2131230768;
			
			public const int abc_list_pressed_holo_dark = 2131230769;
			
			public const int abc_list_pressed_holo_light = 2131230770;
			
			public const int abc_list_selector_background_transition_holo_dark = 2131230771;
			
			public const int abc_list_selector_background_transition_holo_light = 2131230772;
			
			public const int abc_list_selector_disabled_holo_dark = 2131230773;
			
			public const int abc_list_selector_disabled_holo_light = 2131230774;
			
			public const int abc_list_selector_holo_dark = 2131230775;
			
			public const int abc_list_selector_holo_light = 2131230776;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131230777;
			
			public const int abc_popup_background_mtrl_mult = 2131230778;
			
			public const int abc_ratingbar_indicator_material = 2131230779;
			
			public const int abc_ratingbar_material = 2131230780;
			
			public const int abc_ratingbar_small_material = 2131230781;
			
			public const int abc_scrubber_control_off_mtrl_alpha = 2131230782;
			
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131230783;
			
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131230784;
			
			public const int abc_scrubber_primary_mtrl_alpha = 2131230785;
			
			public const int abc_scrubber_track_mtrl_alpha = 2131230786;
			
			public const int abc_seekbar_thumb_material = 2131230787;
			
			public const int abc_seekbar_tick_mark_material = 2131230788;
			
			public const int abc_seekbar_track_material = 2131230789;
			
			public const int abc_spinner_mtrl_am_alpha = 2131230790;
			
			public const int abc_spinner_textfield_background_material = 2131230791;
			
			public const int abc_switch_thumb_material = 2131230792;
			
			public const int abc_switch_track_mtrl_alpha = 2131230793;
			
			public const int abc_tab_indicator_material = 2131230794;
			
			public const int abc_tab_indicator_mtrl_alpha = 2131230795;
			
			public const int abc_text_cursor_material = 2131230796;
			
			public const int abc_text_select_handle_left_mtrl_dark = 2131230797;
			
			public const int abc_text_select_handle_left_mtrl_light = 2131230798;
			
			public const int abc_text_select_handle_middle_mtrl_dark = 2131230799;
			
			public const int abc_text_select_handle_middle_mtrl_light = 2131230800;
			
			public const int abc_text_select_handle_right_mtrl_dark = 2131230801;
			
			public const int abc_text_select_handle_right_mtrl_light = 2131230802;
			
			public const int abc_textfield_activated_mtrl_alpha = 2131230803;
			
			public const int abc_textfield_default_mtrl_alpha = 2131230804;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2131230805;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2131230806;
			
			public const int abc_textfield_search_material = 2131230807;
			
			public const int abc_vector_test = 2131230808;
			
			public const int about = 2131230809;
			
			public const int accept_dana = 2131230810;
			
			public const int accept_gopay = 2131230811;
			
			public const int accept_cyletecpay = 2131230812;
			
			public const int accept_ovo = 2131230813;
			
			public const int accept_uv = 2131230814;
			
			public const int accept_yap = 2131230815;
			
			public const int alert_circle_outline = 2131230816;
			
			public const int attention = 2131230817;
			
			public const int attention_red = 2131230818;
			
			public const int avd_hide_password = 2131230819;
			
			public const int avd_show_password = 2131230820;
			
			public const int back = 2131230821;
			
			public const int background_blur = 2131230822;
			
			public const int background_splash = 2131230823;
			
			public const int backspace = 2131230824;
			
			public const int bagi = 2131230825;
			
			public const int bank_logo_0008 = 2131230826;
			
			public const int bank_logo_0009 = 2131230827;
			
			public const int bank_logo_0016 = 2131230828;
			
			public const int barcode = 2131230829;
			
			public const int barcode_placeholder = 2131230830;
			
			public const int barcode_scanner = 2131230831;
			
			public const int barcode_scanner_add = 2131230832;
			
			public const int barcode_scanner_icon = 2131230833;
			
			public const int bg = 2131230834;
			
			public const int btn_check_off_focused_holo_dark = 2131230835;
			
			public const int btn_check_on_pressed_holo_dark = 2131230836;
			
			public const int button_default = 2131230837;
			
			public const int button_has_event = 2131230838;
			
			public const int button_pressed = 2131230839;
			
			public const int button_round_primary = 2131230840;
			
			public const int button_selected = 2131230841;
			
			public const int button_today = 2131230842;
			
			public const int buttonColor = 2131230843;
			
			public const int buttoncolors = 2131230844;
			
			public const int buttonstates = 2131230845;
			
			public const int card_reader = 2131230846;
			
			public const int card_reader_add = 2131230847;
			
			public const int card_reader_icon = 2131230848;
			
			public const int cart_view_check_mark = 2131230849;
			
			public const int cash = 2131230850;
			
			public const int cc_master = 2131230851;
			
			public const int cc_visa = 2131230852;
			
			public const int chain32 = 2131230853;
			
			public const int change_user_left_background = 2131230854;
			
			public const int chat = 2131230855;
			
			public const int check = 2131230856;
			
			public const int check_mark = 2131230857;
			
			public const int checkblue = 2131230858;
			
			public const int checkempty = 2131230859;
			
			public const int circle_placeholder = 2131230860;
			
			public const int circular_green = 2131230861;
			
			public const int circularTextViewBackground = 2131230862;
			
			public const int close = 2131230863;
			
			public const int close_black_android = 2131230864;
			
			public const int close_icon = 2131230865;
			
			public const int close_white_android = 2131230866;
			
			public const int common_full_open_on_phone = 2131230867;
			
			public const int common_google_signin_btn_icon_dark = 2131230868;
			
			public const int common_google_signin_btn_icon_dark_focused = 2131230869;
			
			public const int common_google_signin_btn_icon_dark_normal = 2131230870;
			
			public const int common_google_signin_btn_icon_dark_normal_background = 2131230871;
			
			public const int common_google_signin_btn_icon_disabled = 2131230872;
			
			public const int common_google_signin_btn_icon_light = 2131230873;
			
			public const int common_google_signin_btn_icon_light_focused = 2131230874;
			
			public const int common_google_signin_btn_icon_light_normal = 2131230875;
			
			public const int common_google_signin_btn_icon_light_normal_background = 2131230876;
			
			public const int common_google_signin_btn_text_dark = 2131230877;
			
			public const int common_google_signin_btn_text_dark_focused = 2131230878;
			
			public const int common_google_signin_btn_text_dark_normal = 2131230879;
			
			public const int common_google_signin_btn_text_dark_normal_background = 2131230880;
			
			public const int common_google_signin_btn_text_disabled = 2131230881;
			
			public const int common_google_signin_btn_text_light = 2131230882;
			
			public const int common_google_signin_btn_text_light_focused = 2131230883;
			
			public const int common_google_signin_btn_text_light_normal = 2131230884;
			
			public const int common_google_signin_btn_text_light_normal_background = 2131230885;
			
			public const int contactus = 2131230886;
			
			public const int fensalix512 = 2131230887;
			
			public const int customer_background = 2131230888;
			
			public const int customer_display = 2131230889;
			
			public const int customer_display_add = 2131230890;
			
			public const int customer_display_icon = 2131230891;
			
			public const int dana = 2131230892;
			
			public const int design_bottom_navigation_item_background = 2131230893;
			
			public const int design_fab_background = 2131230894;
			
			public const int design_ic_visibility = 2131230895;
			
			public const int design_ic_visibility_off = 2131230896;
			
			public const int design_password_eye = 2131230897;
			
			public const int design_snackbar_background = 2131230898;
			
			public const int discount = 2131230899;
			
			public const int drawer_placeholder = 2131230900;
			
			public const int edc_obrovio = 2131230901;
			
			public const int edc_mandiri = 2131230902;
			
			public const int error = 2131230903;
			
			public const int facebook_button_style = 2131230904;
			
			public const int failed = 2131230905;
			
			public const int ff_large = 2131230906;
			
			public const int flash = 2131230907;
			
			public const int flash_off = 2131230908;
			
			public const int general = 2131230909;
			
			public const int GiftCard = 2131230910;
			
			public const int googleg_disabled_color_18 = 2131230911;
			
			public const int googleg_standard_color_18 = 2131230912;
			
			public const int grid = 2131230913;
			
			public const int hardware = 2131230914;
			
			public const int hardware_add = 2131230915;
			
			public const int hardware_edcmandiri = 2131230916;
			
			public const int hardwares = 2131230917;
			
			public const int hf_large = 2131230918;
			
			public const int home_bg = 2131230919;
			
			public const int ic_add = 2131230920;
			
			public const int ic_bar_action = 2131230921;
			
			public const int ic_bar_add = 2131230922;
			
			public const int ic_bar_bookmark = 2131230923;
			
			public const int ic_bar_camera = 2131230924;
			
			public const int ic_bar_cancel = 2131230925;
			
			public const int ic_bar_done = 2131230926;
			
			public const int ic_bar_edit = 2131230927;
			
			public const int ic_bar_fastforward = 2131230928;
			
			public const int ic_bar_favourite = 2131230929;
			
			public const int ic_bar_organize = 2131230930;
			
			public const int ic_bar_pause = 2131230931;
			
			public const int ic_bar_play = 2131230932;
			
			public const int ic_bar_redo = 2131230933;
			
			public const int ic_bar_refresh = 2131230934;
			
			public const int ic_bar_reply = 2131230935;
			
			public const int ic_bar_rewind = 2131230936;
			
			public const int ic_bar_save = 2131230937;
			
			public const int ic_bar_search = 2131230938;
			
			public const int ic_bar_stop = 2131230939;
			
			public const int ic_bar_trash = 2131230940;
			
			public const int ic_bar_undo = 2131230941;
			
			public const int ic_bar_unfavourite = 2131230942;
			
			public const int ic_bar_write = 2131230943;
			
			public const int ic_check_mark = 2131230944;
			
			public const int ic_drawer = 2131230945;
			
			public const int ic_drawer_logo = 2131230946;
			
			public const int ic_toolbar = 2131230947;
			
			public const int ic_up_down_minus = 2131230948;
			
			public const int ic_up_down_plus = 2131230949;
			
			public const int icon = 2131230950;
			
			public const int icon_adjust = 2131230951;
			
			public const int icon_card = 2131230952;
			
			public const int icon_changeuser = 2131230953;
			
			public const int icon_checkout = 2131230954;
			
			public const int icon_clear = 2131230955;
			
			public const int icon_clockout = 2131230956;
			
			public const int icon_logout = 2131230957;
			
			public const int icon_order = 2131230958;
			
			public const int icon_read = 2131230959;
			
			public const int icon_refund = 2131230960;
			
			public const int icon_registershift = 2131230961;
			
			public const int icon_settings = 2131230962;
			
			public const int icon_sync = 2131230963;
			
			public const int icon_topup = 2131230964;
			
			public const int icon_user = 2131230965;
			
			public const int iconpayments = 2131230966;
			
			public const int iconqris = 2131230967;
			
			public const int info = 2131230968;
			
			public const int intercom_article_reaction_background = 2131230969;
			
			public const int intercom_article_title_bar_background = 2131230970;
			
			public const int intercom_back = 2131230971;
			
			public const int intercom_bio = 2131230972;
			
			public const int intercom_border = 2131230973;
			
			public const int intercom_bubble_background = 2131230974;
			
			public const int intercom_bubble_background_admin_bottom = 2131230975;
			
			public const int intercom_bubble_background_admin_middle = 2131230976;
			
			public const int intercom_bubble_background_admin_top = 2131230977;
			
			public const int intercom_bubble_background_user_bottom = 2131230978;
			
			public const int intercom_bubble_background_user_middle = 2131230979;
			
			public const int intercom_bubble_background_user_top = 2131230980;
			
			public const int intercom_chat_bubble = 2131230981;
			
			public const int intercom_circular_shadow = 2131230982;
			
			public const int intercom_close = 2131230983;
			
			public const int intercom_compose = 2131230984;
			
			public const int intercom_composer_circular_ripple = 2131230985;
			
			public const int intercom_composer_close_icon = 2131230986;
			
			public const int intercom_composer_dark_circle = 2131230987;
			
			public const int intercom_composer_gallery_expand = 2131230988;
			
			public const int intercom_composer_ic_send = 2131230989;
			
			public const int intercom_composer_progress_wheel = 2131230990;
			
			public const int intercom_composer_send_background = 2131230991;
			
			public const int intercom_composer_send_icon = 2131230992;
			
			public const int intercom_composer_undo_icon = 2131230993;
			
			public const int intercom_composer_white_circle = 2131230994;
			
			public const int intercom_conversation_card_background = 2131230995;
			
			public const int intercom_conversation_card_with_top_border = 2131230996;
			
			public const int intercom_default_avatar_icon = 2131230997;
			
			public const int intercom_empty_state_fade = 2131230998;
			
			public const int intercom_error = 2131230999;
			
			public const int intercom_expand_arrow = 2131231000;
			
			public const int intercom_home_composer_background_ripple = 2131231001;
			
			public const int intercom_home_composer_button = 2131231002;
			
			public const int intercom_icn_attachment = 2131231003;
			
			public const int intercom_icn_fb = 2131231004;
			
			public const int intercom_icn_twitter = 2131231005;
			
			public const int intercom_input_gallery = 2131231006;
			
			public const int intercom_input_gif = 2131231007;
			
			public const int intercom_input_text = 2131231008;
			
			public const int intercom_is_typing_grey_dot = 2131231009;
			
			public const int intercom_launcher_icon = 2131231010;
			
			public const int intercom_link_bg = 2131231011;
			
			public const int intercom_link_shadow = 2131231012;
			
			public const int intercom_linkedin = 2131231013;
			
			public const int intercom_list_divider = 2131231014;
			
			public const int intercom_location = 2131231015;
			
			public const int intercom_logo = 2131231016;
			
			public const int intercom_message_error = 2131231017;
			
			public const int intercom_new_conversation_send_button = 2131231018;
			
			public const int intercom_note_background = 2131231019;
			
			public const int intercom_open_help_center = 2131231020;
			
			public const int intercom_part_fade_bottom = 2131231021;
			
			public const int intercom_play_arrow = 2131231022;
			
			public const int intercom_post_gradient = 2131231023;
			
			public const int intercom_preview_pill = 2131231024;
			
			public const int intercom_progress_wheel = 2131231025;
			
			public const int intercom_push_icon = 2131231026;
			
			public const int intercom_role = 2131231027;
			
			public const int intercom_rounded_image_preview = 2131231028;
			
			public const int intercom_rounded_rect = 2131231029;
			
			public const int intercom_rounded_toast = 2131231030;
			
			public const int intercom_search_icon = 2131231031;
			
			public const int intercom_search_rect = 2131231032;
			
			public const int intercom_shadow = 2131231033;
			
			public const int intercom_snooze = 2131231034;
			
			public const int intercom_solid_circle = 2131231035;
			
			public const int intercom_spinner = 2131231036;
			
			public const int intercom_top_shadow = 2131231037;
			
			public const int intercom_transparent_dark_circle = 2131231038;
			
			public const int intercom_twitter = 2131231039;
			
			public const int intercom_unread_dot = 2131231040;
			
			public const int intercom_video_thumbnail_fallback = 2131231041;
			
			public const int intercom_warning = 2131231042;
			
			public const int intercom_white_cursor = 2131231043;
			
			public const int cyletec = 2131231044;
			
			public const int cyletec_icon = 2131231045;
			
			public const int CyleTecPayIcon = 2131231046;
			
			public const int item_placeholder = 2131231047;
			
			public const int kali = 2131231048;
			
			public const int kitchen_display = 2131231049;
			
			public const int kitchen_display_add = 2131231050;
			
			public const int kitchen_display_icon = 2131231051;
			
			public const int kurang = 2131231052;
			
			public const int left = 2131231053;
			
			public const int leftdrawershadow = 2131231054;
			
			public const int light_splash = 2131231055;
			
			public const int linkaja = 2131231056;
			
			public const int list = 2131231057;
			
			public const int list_item_single_indicator = 2131231058;
			
			public const int log_error = 2131231059;
			
			public const int log_info = 2131231060;
			
			public const int log_warning = 2131231061;
			
			public const int login_background = 2131231062;
			
			public const int logo_bank_for_print = 2131231063;
			
			public const int logo_splash = 2131231064;
			
			public const int logo_yap = 2131231065;
			
			public const int low_stock = 2131231066;
			
			public const int mail = 2131231067;
			
			public const int managecard_icon = 2131231068;
			
			public const int mandiri_logo_for_print = 2131231069;
			
			public const int maybank_logo_for_print = 2131231070;
			
			public const int menu_bg = 2131231071;
			
			public const int min = 2131231072;
			
			public const int nav_header_background = 2131231073;
			
			public const int navigation_empty_icon = 2131231074;
			
			public const int nf_large = 2131231075;
			
			public const int nfc = 2131231076;
			
			public const int nfc_icon = 2131231077;
			
			public const int nfc_print = 2131231078;
			
			public const int nocloud = 2131231079;
			
			public const int notes = 2131231080;
			
			public const int notification_action_background = 2131231081;
			
			public const int notification_bg = 2131231082;
			
			public const int notification_bg_low = 2131231083;
			
			public const int notification_bg_low_normal = 2131231084;
			
			public const int notification_bg_low_pressed = 2131231085;
			
			public const int notification_bg_normal = 2131231086;
			
			public const int notification_bg_normal_pressed = 2131231087;
			
			public const int notification_icon_background = 2131231088;
			
			public const int notification_template_icon_bg = 2131231089;
			
			public const int notification_template_icon_low_bg = 2131231090;
			
			public const int notification_tile_bg = 2131231091;
			
			public const int notify_panel_notification_icon_bg = 2131231092;
			
			public const int onboarding1 = 2131231093;
			
			public const int onboarding2 = 2131231094;
			
			public const int onboarding3 = 2131231095;
			
			public const int onboarding4 = 2131231096;
			
			public const int onboarding5 = 2131231097;
			
			public const int onboarding6 = 2131231098;
			
			public const int order_payment_status = 2131231099;
			
			public const int others = 2131231100;
			
			public const int out_of_stock = 2131231101;
			
			public const int ovo = 2131231102;
			
			public const int paid = 2131231103;
			
			public const int partially_paid = 2131231104;
			
			public const int partialpaid = 2131231105;
			
			public const int Pay_Cash = 2131231106;
			
			public const int Pay_CC = 2131231107;
			
			public const int Pay_Custom = 2131231108;
			
			public const int pay_Giftcard = 2131231109;
			
			public const int Pay_gojek = 2131231110;
			
			public const int Pay_Splitpay = 2131231111;
			
			public const int Pay_yap = 2131231112;
			
			public const int payments = 2131231113;
			
			public const int Point = 2131231114;
			
			public const int point_of_order = 2131231115;
			
			public const int point_of_order_add = 2131231116;
			
			public const int point_of_order_icon = 2131231117;
			
			public const int price = 2131231118;
			
			public const int printer = 2131231119;
			
			public const int printer_add = 2131231120;
			
			public const int printer_icon = 2131231121;
			
			public const int prints = 2131231122;
			
			public const int product = 2131231123;
			
			public const int progress = 2131231124;
			
			public const int rating_bar_selector_large = 2131231125;
			
			public const int register_closed_background = 2131231126;
			
			public const int retail_grid1 = 2131231127;
			
			public const int retail_grid2 = 2131231128;
			
			public const int retail_grid3 = 2131231129;
			
			public const int retail_list = 2131231130;
			
			public const int retry = 2131231131;
			
			public const int right = 2131231132;
			
			public const int rightdrawershadow = 2131231133;
			
			public const int ripple_accent = 2131231134;
			
			public const int ripple_blue = 2131231135;
			
			public const int ripple_brown = 2131231136;
			
			public const int ripple_green = 2131231137;
			
			public const int ripple_light_blue = 2131231138;
			
			public const int ripple_transparent = 2131231139;
			
			public const int rounded_accent = 2131231140;
			
			public const int rounded_blue = 2131231141;
			
			public const int rounded_button = 2131231142;
			
			public const int rounded_corner = 2131231143;
			
			public const int rounded_corner_checked = 2131231144;
			
			public const int rounded_corner_gray = 2131231145;
			
			public const int rounded_custom = 2131231146;
			
			public const int rounded_dialog = 2131231147;
			
			public const int rounded_green = 2131231148;
			
			public const int rounded_red = 2131231149;
			
			public const int rounded_selected = 2131231150;
			
			public const int rounded_top_red = 2131231151;
			
			public const int rounded_white = 2131231152;
			
			public const int rounded_white2 = 2131231153;
			
			public const int roundedcorner_checked = 2131231154;
			
			public const int roundedcorner_default = 2131231155;
			
			public const int roundedcorner_pressed = 2131231156;
			
			public const int roundedselector = 2131231157;
			
			public const int rounder_accent_background = 2131231158;
			
			public const int s1 = 2131231159;
			
			public const int scale_add = 2131231160;
			
			public const int scale_list = 2131231161;
			
			public const int scanbarcode = 2131231162;
			
			public const int search_view_plate_background = 2131231163;
			
			public const int senderror = 2131231164;
			
			public const int shadow_bottom = 2131231165;
			
			public const int shadow_left = 2131231166;
			
			public const int shadow_left_top = 2131231167;
			
			public const int shadow_right = 2131231168;
			
			public const int shadow_right_top = 2131231169;
			
			public const int shadow_top = 2131231170;
			
			public const int share = 2131231171;
			
			public const int shopeePay = 2131231172;
			
			public const int sim_wait = 2131231173;
			
			public const int splash_screen = 2131231174;
			
			public const int square_placeholder = 2131231175;
			
			public const int star_mpop = 2131231176;
			
			public const int star_mpop_add = 2131231177;
			
			public const int star_mpop_icon = 2131231178;
			
			public const int status_connected = 2131231179;
			
			public const int status_connecting = 2131231180;
			
			public const int status_disconnected = 2131231181;
			
			public const int status_synchronizing = 2131231182;
			
			public const int store_image_placeholder = 2131231183;
			
			public const int store_logo_placeholder = 2131231184;
			
			public const int storecredit = 2131231185;
			
			public const int success = 2131231186;
			
			public const int swipe = 2131231187;
			
			public const int tada = 2131231188;
			
			public const int takeaway = 2131231189;
			
			public const int tambah = 2131231190;
			
			public const int three_dots = 2131231191;
			
			public const int toast_frame_holo = 2131231192;
			
			public const int tooltip_frame_dark = 2131231193;
			
			public const int tooltip_frame_light = 2131231194;
			
			public const int traansaction_reward_border = 2131231195;
			
			public const int type = 2131231196;
			
			public const int up_down_button_shape = 2131231197;
			
			public const int up_down_button_style = 2131231198;
			
			public const int users = 2131231199;
			
			public const int uv = 2131231200;
			
			public const int vpi__tab_indicator = 2131231201;
			
			public const int vpi__tab_selected_focused_holo = 2131231202;
			
			public const int vpi__tab_selected_holo = 2131231203;
			
			public const int vpi__tab_selected_pressed_holo = 2131231204;
			
			public const int vpi__tab_unselected_focused_holo = 2131231205;
			
			public const int vpi__tab_unselected_holo = 2131231206;
			
			public const int vpi__tab_unselected_pressed_holo = 2131231207;
			
			public const int warning = 2131231208;
			
			public const int whatsapp = 2131231209;
			
			public const int yukk = 2131231210;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
	}
}
#pragma warning restore 1591
