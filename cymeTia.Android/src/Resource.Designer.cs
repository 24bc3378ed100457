#pragma warning disable 1591

namespace cymeTia.Android {
    
    
    public partial class Resource {
        
        public partial class Drawable {

            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Drawable() {
            }

            public const int abc_ab_share_pack_mtrl_alpha=2131230726;
            
            public const int abc_action_bar_item_background_material=2131230727;
            
            public const int abc_btn_borderless_material=2131230728;
            
            public const int abc_btn_check_material=2131230729;
            
            public const int abc_btn_check_to_on_mtrl_000=2131230730;
            
            public const int abc_btn_check_to_on_mtrl_015=2131230731;
            
            public const int abc_btn_colored_material=2131230732;
            
            public const int abc_btn_default_mtrl_shape=2131230733;
            
            public const int abc_btn_radio_material=2131230734;
            
            public const int abc_btn_radio_to_on_mtrl_000=2131230735;
            
            public const int abc_btn_radio_to_on_mtrl_015=2131230736;
            
            public const int abc_btn_switch_to_on_mtrl_00001=2131230737;
            
            public const int abc_btn_switch_to_on_mtrl_00012=2131230738;
            
            public const int abc_cab_background_internal_bg=2131230739;
            
            public const int abc_cab_background_top_material=2131230740;
            
            public const int abc_cab_background_top_mtrl_alpha=2131230741;
            
            public const int abc_control_background_material=2131230742;
            
            public const int abc_dialog_material_background=2131230743;
            
            public const int abc_edit_text_material=2131230744;
            
            public const int abc_ic_ab_back_material=2131230745;
            
            public const int abc_ic_arrow_drop_right_black_24dp=2131230746;
            
            public const int abc_ic_clear_material=2131230747;
            
            public const int abc_ic_commit_search_api_mtrl_alpha=2131230748;
            
            public const int abc_ic_go_search_api_material=2131230749;
            
            public const int abc_ic_menu_copy_mtrl_am_alpha=2131230750;
            
            public const int abc_ic_menu_cut_mtrl_alpha=2131230751;
            
            public const int abc_ic_menu_overflow_material=2131230752;
            
            public const int abc_ic_menu_paste_mtrl_am_alpha=2131230753;
            
            public const int abc_ic_menu_selectall_mtrl_alpha=2131230754;
            
            public const int abc_ic_menu_share_mtrl_alpha=2131230755;
            
            public const int abc_ic_search_api_material=2131230756;
            
            public const int abc_ic_star_black_16dp=2131230757;
            
            public const int abc_ic_star_black_36dp=2131230758;
            
            public const int abc_ic_star_black_48dp=2131230759;
            
            public const int abc_ic_star_half_black_16dp=2131230760;
            
            public const int abc_ic_star_half_black_36dp=2131230761;
            
            public const int abc_ic_star_half_black_48dp=2131230762;
            
            public const int abc_ic_voice_search_api_material=2131230763;
            
            public const int abc_item_background_holo_dark=2131230764;
            
            public const int abc_item_background_holo_light=2131230765;
            
            public const int abc_list_divider_mtrl_alpha=2131230766;
            
            public const int abc_list_focused_holo=2131230767;
            
            public const int abc_list_longpressed_holo=2131230768;
            
            public const int abc_list_pressed_holo_dark=2131230769;
            
            public const int abc_list_pressed_holo_light=2131230770;
            
            public const int abc_list_selector_background_transition_holo_dark=2131230771;
            
            public const int abc_list_selector_background_transition_holo_light=2131230772;
            
            public const int abc_list_selector_disabled_holo_dark=2131230773;
            
            public const int abc_list_selector_disabled_holo_light=2131230774;
            
            public const int abc_list_selector_holo_dark=2131230775;
            
            public const int abc_list_selector_holo_light=2131230776;
            
            public const int abc_menu_hardkey_panel_mtrl_mult=2131230777;
            
            public const int abc_popup_background_mtrl_mult=2131230778;
            
            public const int abc_ratingbar_indicator_material=2131230779;
            
            public const int abc_ratingbar_material=2131230780;
            
            public const int abc_ratingbar_small_material=2131230781;
            
            public const int abc_scrubber_control_off_mtrl_alpha=2131230782;
            
            public const int abc_scrubber_control_to_pressed_mtrl_000=2131230783;
            
            public const int abc_scrubber_control_to_pressed_mtrl_005=2131230784;
            
            public const int abc_scrubber_primary_mtrl_alpha=2131230785;
            
            public const int abc_scrubber_track_mtrl_alpha=2131230786;
            
            public const int abc_seekbar_thumb_material=2131230787;
            
            public const int abc_seekbar_tick_mark_material=2131230788;
            
            public const int abc_seekbar_track_material=2131230789;
            
            public const int abc_spinner_mtrl_am_alpha=2131230790;
            
            public const int abc_spinner_textfield_background_material=2131230791;
            
            public const int abc_switch_thumb_material=2131230792;
            
            public const int abc_switch_track_mtrl_alpha=2131230793;
            
            public const int abc_tab_indicator_material=2131230794;
            
            public const int abc_tab_indicator_mtrl_alpha=2131230795;
            
            public const int abc_text_cursor_material=2131230796;
            
            public const int abc_text_select_handle_left_mtrl_dark=2131230797;
            
            public const int abc_text_select_handle_left_mtrl_light=2131230798;
            
            public const int abc_text_select_handle_middle_mtrl_dark=2131230799;
            
            public const int abc_text_select_handle_middle_mtrl_light=2131230800;
            
            public const int abc_text_select_handle_right_mtrl_dark=2131230801;
            
            public const int abc_text_select_handle_right_mtrl_light=2131230802;
            
            public const int abc_textfield_activated_mtrl_alpha=2131230803;
            
            public const int abc_textfield_default_mtrl_alpha=2131230804;
            
            public const int abc_textfield_search_activated_mtrl_alpha=2131230805;
            
            public const int abc_textfield_search_default_mtrl_alpha=2131230806;
            
            public const int abc_textfield_search_material=2131230807;
            
            public const int abc_vector_test=2131230808;
            
            public const int about=2131230809;
            
            public const int accept_dana=2131230810;
            
            public const int accept_gopay=2131230811;
            
            public const int accept_cyletecpay=2131230812;
            
            public const int accept_ovo=2131230813;
            
            public const int accept_uv=2131230814;
            
            public const int accept_yap=2131230815;
            
            public const int alert_circle_outline=2131230816;
            
            public const int attention=2131230817;
            
            public const int attention_red=2131230818;
            
            public const int avd_hide_password=2131230819;
            
            public const int avd_show_password=2131230820;
            
            public const int back=2131230821;
            
            public const int background_blur=2131230822;
            
            public const int background_splash=2131230823;
            
            public const int backspace=2131230824;
            
            public const int bagi=2131230825;
            
            public const int bank_logo_0008=2131230826;
            
            public const int bank_logo_0009=2131230827;
            
            public const int bank_logo_0016=2131230828;
            
            public const int barcode=2131230829;
            
            public const int barcode_scanner=2131230830;
            
            public const int barcode_scanner_add=2131230831;
            
            public const int barcode_scanner_icon=2131230832;
            
            public const int bg=2131230833;
            
            public const int btn_check_off_focused_holo_dark=2131230834;
            
            public const int btn_check_on_pressed_holo_dark=2131230835;
            
            public const int button_default=2131230836;
            
            public const int button_has_event=2131230837;
            
            public const int button_pressed=2131230838;
            
            public const int button_round_primary=2131230839;
            
            public const int button_selected=2131230840;
            
            public const int button_today=2131230841;
            
            public const int buttonColor=2131230842;
            
            public const int buttoncolors=2131230843;
            
            public const int buttonstates=2131230844;
            
            public const int camera=2131230845;
            
            public const int card_reader=2131230846;
            
            public const int card_reader_add=2131230847;
            
            public const int card_reader_icon=2131230848;
            
            public const int cart_view_check_mark=2131230849;
            
            public const int cash=2131230850;
            
            public const int cc_master=2131230851;
            
            public const int cc_visa=2131230852;
            
            public const int chain32=2131230853;
            
            public const int change_bill=2131230854;
            
            public const int change_user_left_background=2131230855;
            
            public const int changetable=2131230856;
            
            public const int chat=2131230857;
            
            public const int check=2131230858;
            
            public const int check_mark=2131230859;
            
            public const int checkblue=2131230860;
            
            public const int checkempty=2131230861;
            
            public const int circle_placeholder=2131230862;
            
            public const int circular_green=2131230863;
            
            public const int circularTextViewBackground=2131230864;
            
            public const int close=2131230865;
            
            public const int close_black_android=2131230866;
            
            public const int close_icon=2131230867;
            
            public const int close_white_android=2131230868;
            
            public const int cloud=2131230869;
            
            public const int common_full_open_on_phone=2131230870;
            
            public const int common_google_signin_btn_icon_dark=2131230871;
            
            public const int common_google_signin_btn_icon_dark_focused=2131230872;
            
            public const int common_google_signin_btn_icon_dark_normal=2131230873;
            
            public const int common_google_signin_btn_icon_dark_normal_background=2131230874;
            
            public const int common_google_signin_btn_icon_disabled=2131230875;
            
            public const int common_google_signin_btn_icon_light=2131230876;
            
            public const int common_google_signin_btn_icon_light_focused=2131230877;
            
            public const int common_google_signin_btn_icon_light_normal=2131230878;
            
            public const int common_google_signin_btn_icon_light_normal_background=2131230879;
            
            public const int common_google_signin_btn_text_dark=2131230880;
            
            public const int common_google_signin_btn_text_dark_focused=2131230881;
            
            public const int common_google_signin_btn_text_dark_normal=2131230882;
            
            public const int common_google_signin_btn_text_dark_normal_background=2131230883;
            
            public const int common_google_signin_btn_text_disabled=2131230884;
            
            public const int common_google_signin_btn_text_light=2131230885;
            
            public const int common_google_signin_btn_text_light_focused=2131230886;
            
            public const int common_google_signin_btn_text_light_normal=2131230887;
            
            public const int common_google_signin_btn_text_light_normal_background=2131230888;
            
            public const int contactus=2131230889;
            
            public const int fensalix512=2131230890;
            
            public const int customer=2131230891;
            
            public const int customer_background=2131230892;
            
            public const int customer_display=2131230893;
            
            public const int customer_display_add=2131230894;
            
            public const int customer_display_icon=2131230895;
            
            public const int dana=2131230896;
            
            public const int delivery=2131230897;
            
            public const int design_bottom_navigation_item_background=2131230898;
            
            public const int design_fab_background=2131230899;
            
            public const int design_ic_visibility=2131230900;
            
            public const int design_ic_visibility_off=2131230901;
            
            public const int design_password_eye=2131230902;
            
            public const int design_snackbar_background=2131230903;
            
            public const int dinein=2131230904;
            
            public const int discount=2131230905;
            
            public const int done=2131230906;
            
            public const int drawer_placeholder=2131230907;
            
            public const int edc_obrovio=2131230908;
            
            public const int edc_mandiri=2131230909;
            
            public const int express_grid1=2131230910;
            
            public const int express_grid2=2131230911;
            
            public const int express_grid3=2131230912;
            
            public const int express_list=2131230913;
            
            public const int facebook_button_style=2131230914;
            
            public const int failed=2131230915;
            
            public const int ff_large=2131230916;
            
            public const int fire=2131230917;
            
            public const int flash=2131230918;
            
            public const int flash_off=2131230919;
            
            public const int general=2131230920;
            
            public const int GiftCard=2131230921;
            
            public const int googleg_disabled_color_18=2131230922;
            
            public const int googleg_standard_color_18=2131230923;
            
            public const int grabfood=2131230924;
            
            public const int grid=2131230925;
            
            public const int hardware=2131230926;
            
            public const int hardware_add=2131230927;
            
            public const int hardware_edcmandiri=2131230928;
            
            public const int hardwares=2131230929;
            
            public const int hf_large=2131230930;
            
            public const int home_bg=2131230931;
            
            public const int ic_add=2131230932;
            
            public const int ic_back=2131230933;
            
            public const int ic_bar_action=2131230934;
            
            public const int ic_bar_add=2131230935;
            
            public const int ic_bar_bookmark=2131230936;
            
            public const int ic_bar_camera=2131230937;
            
            public const int ic_bar_cancel=2131230938;
            
            public const int ic_bar_done=2131230939;
            
            public const int ic_bar_edit=2131230940;
            
            public const int ic_bar_fastforward=2131230941;
            
            public const int ic_bar_favourite=2131230942;
            
            public const int ic_bar_organize=2131230943;
            
            public const int ic_bar_pause=2131230944;
            
            public const int ic_bar_play=2131230945;
            
            public const int ic_bar_redo=2131230946;
            
            public const int ic_bar_refresh=2131230947;
            
            public const int ic_bar_reply=2131230948;
            
            public const int ic_bar_rewind=2131230949;
            
            public const int ic_bar_save=2131230950;
            
            public const int ic_bar_search=2131230951;
            
            public const int ic_bar_stop=2131230952;
            
            public const int ic_bar_trash=2131230953;
            
            public const int ic_bar_undo=2131230954;
            
            public const int ic_bar_unfavourite=2131230955;
            
            public const int ic_bar_write=2131230956;
            
            public const int ic_check_mark=2131230957;
            
            public const int ic_drawer=2131230958;
            
            public const int ic_drawer_logo=2131230959;
            
            public const int ic_toolbar=2131230960;
            
            public const int ic_up_down_minus=2131230961;
            
            public const int ic_up_down_plus=2131230962;
            
            public const int icon=2131230963;
            
            public const int icon_adjust=2131230964;
            
            public const int icon_card=2131230965;
            
            public const int icon_changeuser=2131230966;
            
            public const int icon_checkout=2131230967;
            
            public const int icon_clear=2131230968;
            
            public const int icon_clockout=2131230969;
            
            public const int icon_logout=2131230970;
            
            public const int icon_order=2131230971;
            
            public const int icon_read=2131230972;
            
            public const int icon_refund=2131230973;
            
            public const int icon_registershift=2131230974;
            
            public const int icon_settings=2131230975;
            
            public const int icon_sync=2131230976;
            
            public const int icon_topup=2131230977;
            
            public const int icon_user=2131230978;
            
            public const int iconpayments=2131230979;
            
            public const int iconqris=2131230980;
            
            public const int info=2131230981;
            
            public const int inprogress=2131230982;
            
            public const int intercom_article_reaction_background=2131230983;
            
            public const int intercom_article_title_bar_background=2131230984;
            
            public const int intercom_back=2131230985;
            
            public const int intercom_bio=2131230986;
            
            public const int intercom_border=2131230987;
            
            public const int intercom_bubble_background=2131230988;
            
            public const int intercom_bubble_background_admin_bottom=2131230989;
            
            public const int intercom_bubble_background_admin_middle=2131230990;
            
            public const int intercom_bubble_background_admin_top=2131230991;
            
            public const int intercom_bubble_background_user_bottom=2131230992;
            
            public const int intercom_bubble_background_user_middle=2131230993;
            
            public const int intercom_bubble_background_user_top=2131230994;
            
            public const int intercom_chat_bubble=2131230995;
            
            public const int intercom_circular_shadow=2131230996;
            
            public const int intercom_close=2131230997;
            
            public const int intercom_compose=2131230998;
            
            public const int intercom_composer_circular_ripple=2131230999;
            
            public const int intercom_composer_close_icon=2131231000;
            
            public const int intercom_composer_dark_circle=2131231001;
            
            public const int intercom_composer_gallery_expand=2131231002;
            
            public const int intercom_composer_ic_send=2131231003;
            
            public const int intercom_composer_progress_wheel=2131231004;
            
            public const int intercom_composer_send_background=2131231005;
            
            public const int intercom_composer_send_icon=2131231006;
            
            public const int intercom_composer_undo_icon=2131231007;
            
            public const int intercom_composer_white_circle=2131231008;
            
            public const int intercom_conversation_card_background=2131231009;
            
            public const int intercom_conversation_card_with_top_border=2131231010;
            
            public const int intercom_default_avatar_icon=2131231011;
            
            public const int intercom_empty_state_fade=2131231012;
            
            public const int intercom_error=2131231013;
            
            public const int intercom_expand_arrow=2131231014;
            
            public const int intercom_home_composer_background_ripple=2131231015;
            
            public const int intercom_home_composer_button=2131231016;
            
            public const int intercom_icn_attachment=2131231017;
            
            public const int intercom_icn_fb=2131231018;
            
            public const int intercom_icn_twitter=2131231019;
            
            public const int intercom_input_gallery=2131231020;
            
            public const int intercom_input_gif=2131231021;
            
            public const int intercom_input_text=2131231022;
            
            public const int intercom_is_typing_grey_dot=2131231023;
            
            public const int intercom_launcher_icon=2131231024;
            
            public const int intercom_link_bg=2131231025;
            
            public const int intercom_link_shadow=2131231026;
            
            public const int intercom_linkedin=2131231027;
            
            public const int intercom_list_divider=2131231028;
            
            public const int intercom_location=2131231029;
            
            public const int intercom_logo=2131231030;
            
            public const int intercom_message_error=2131231031;
            
            public const int intercom_new_conversation_send_button=2131231032;
            
            public const int intercom_note_background=2131231033;
            
            public const int intercom_open_help_center=2131231034;
            
            public const int intercom_part_fade_bottom=2131231035;
            
            public const int intercom_play_arrow=2131231036;
            
            public const int intercom_post_gradient=2131231037;
            
            public const int intercom_preview_pill=2131231038;
            
            public const int intercom_progress_wheel=2131231039;
            
            public const int intercom_push_icon=2131231040;
            
            public const int intercom_role=2131231041;
            
            public const int intercom_rounded_image_preview=2131231042;
            
            public const int intercom_rounded_rect=2131231043;
            
            public const int intercom_rounded_toast=2131231044;
            
            public const int intercom_search_icon=2131231045;
            
            public const int intercom_search_rect=2131231046;
            
            public const int intercom_shadow=2131231047;
            
            public const int intercom_snooze=2131231048;
            
            public const int intercom_solid_circle=2131231049;
            
            public const int intercom_spinner=2131231050;
            
            public const int intercom_top_shadow=2131231051;
            
            public const int intercom_transparent_dark_circle=2131231052;
            
            public const int intercom_twitter=2131231053;
            
            public const int intercom_unread_dot=2131231054;
            
            public const int intercom_video_thumbnail_fallback=2131231055;
            
            public const int intercom_warning=2131231056;
            
            public const int intercom_white_cursor=2131231057;
            
            public const int cyletec=2131231058;
            
            public const int cyletec_icon=2131231059;
            
            public const int CyleTecPayIcon=2131231060;
            
            public const int item_placeholder=2131231061;
            
            public const int kali=2131231062;
            
            public const int kitchen_display=2131231063;
            
            public const int kitchen_display_add=2131231064;
            
            public const int kitchen_display_icon=2131231065;
            
            public const int kurang=2131231066;
            
            public const int later=2131231067;
            
            public const int left=2131231068;
            
            public const int leftdrawershadow=2131231069;
            
            public const int light_splash=2131231070;
            
            public const int linkaja=2131231071;
            
            public const int list=2131231072;
            
            public const int list_item_single_indicator=2131231073;
            
            public const int log_error=2131231074;
            
            public const int log_info=2131231075;
            
            public const int log_warning=2131231076;
            
            public const int login_background=2131231077;
            
            public const int logo_bank_for_print=2131231078;
            
            public const int logo_splash=2131231079;
            
            public const int logo_yap=2131231080;
            
            public const int low_stock=2131231081;
            
            public const int mail=2131231082;
            
            public const int managecard_icon=2131231083;
            
            public const int mandiri_logo_for_print=2131231084;
            
            public const int maybank_logo_for_print=2131231085;
            
            public const int menu_bg=2131231086;
            
            public const int merge_bill=2131231087;
            
            public const int merge_table=2131231088;
            
            public const int min=2131231089;
            
            public const int more=2131231090;
            
            public const int nav_header_background=2131231091;
            
            public const int navigation_empty_icon=2131231092;
            
            public const int nf_large=2131231093;
            
            public const int nfc=2131231094;
            
            public const int nfc_icon=2131231095;
            
            public const int nfc_print=2131231096;
            
            public const int nocloud=2131231097;
            
            public const int note=2131231098;
            
            public const int note_blue=2131231099;
            
            public const int notes=2131231100;
            
            public const int notification_action_background=2131231101;
            
            public const int notification_bg=2131231102;
            
            public const int notification_bg_low=2131231103;
            
            public const int notification_bg_low_normal=2131231104;
            
            public const int notification_bg_low_pressed=2131231105;
            
            public const int notification_bg_normal=2131231106;
            
            public const int notification_bg_normal_pressed=2131231107;
            
            public const int notification_icon_background=2131231108;
            
            public const int notification_template_icon_bg=2131231109;
            
            public const int notification_template_icon_low_bg=2131231110;
            
            public const int notification_tile_bg=2131231111;
            
            public const int notify_panel_notification_icon_bg=2131231112;
            
            public const int onboarding1=2131231113;
            
            public const int onboarding2=2131231114;
            
            public const int onboarding3=2131231115;
            
            public const int onboarding4=2131231116;
            
            public const int onboarding5=2131231117;
            
            public const int onboarding6=2131231118;
            
            public const int order_payment_status=2131231119;
            
            public const int others=2131231120;
            
            public const int out_of_stock=2131231121;
            
            public const int ovo=2131231122;
            
            public const int paid=2131231123;
            
            public const int partially_paid=2131231124;
            
            public const int partialpaid=2131231125;
            
            public const int Pay_Cash=2131231126;
            
            public const int Pay_CC=2131231127;
            
            public const int Pay_Custom=2131231128;
            
            public const int pay_Giftcard=2131231129;
            
            public const int Pay_gojek=2131231130;
            
            public const int Pay_Splitpay=2131231131;
            
            public const int Pay_yap=2131231132;
            
            public const int payments=2131231133;
            
            public const int pickup=2131231134;
            
            public const int Point=2131231135;
            
            public const int point_of_order=2131231136;
            
            public const int point_of_order_add=2131231137;
            
            public const int point_of_order_icon=2131231138;
            
            public const int price=2131231139;
            
            public const int print_bill=2131231140;
            
            public const int print_order=2131231141;
            
            public const int printer=2131231142;
            
            public const int printer_add=2131231143;
            
            public const int printer_icon=2131231144;
            
            public const int prints=2131231145;
            
            public const int product=2131231146;
            
            public const int progress=2131231147;
            
            public const int rating_bar_selector_large=2131231148;
            
            public const int register_closed_background=2131231149;
            
            public const int retry=2131231150;
            
            public const int right=2131231151;
            
            public const int rightdrawershadow=2131231152;
            
            public const int ripple_accent=2131231153;
            
            public const int ripple_blue=2131231154;
            
            public const int ripple_brown=2131231155;
            
            public const int ripple_green=2131231156;
            
            public const int ripple_light_blue=2131231157;
            
            public const int ripple_transparent=2131231158;
            
            public const int rounded_accent=2131231159;
            
            public const int rounded_accent_small=2131231160;
            
            public const int rounded_blue=2131231161;
            
            public const int rounded_button=2131231162;
            
            public const int rounded_corner=2131231163;
            
            public const int rounded_corner_checked=2131231164;
            
            public const int rounded_corner_gray=2131231165;
            
            public const int rounded_custom=2131231166;
            
            public const int rounded_dialog=2131231167;
            
            public const int rounded_gray=2131231168;
            
            public const int rounded_green=2131231169;
            
            public const int rounded_light_gray=2131231170;
            
            public const int rounded_red=2131231171;
            
            public const int rounded_top_red=2131231172;
            
            public const int rounded_white=2131231173;
            
            public const int roundedcorner_checked=2131231174;
            
            public const int roundedcorner_default=2131231175;
            
            public const int roundedcorner_pressed=2131231176;
            
            public const int roundedselector=2131231177;
            
            public const int rounder_accent_background=2131231178;
            
            public const int s1=2131231179;
            
            public const int scale_add=2131231180;
            
            public const int scale_list=2131231181;
            
            public const int search_view_plate_background=2131231182;
            
            public const int senderror=2131231183;
            
            public const int shadow_bottom=2131231184;
            
            public const int shadow_left=2131231185;
            
            public const int shadow_left_top=2131231186;
            
            public const int shadow_right=2131231187;
            
            public const int shadow_right_top=2131231188;
            
            public const int shadow_top=2131231189;
            
            public const int share=2131231190;
            
            public const int shopeePay=2131231191;
            
            public const int sim_wait=2131231192;
            
            public const int splash_screen=2131231193;
            
            public const int split_bill=2131231194;
            
            public const int split_table=2131231195;
            
            public const int square_placeholder=2131231196;
            
            public const int star_mpop=2131231197;
            
            public const int star_mpop_add=2131231198;
            
            public const int star_mpop_icon=2131231199;
            
            public const int status_connected=2131231200;
            
            public const int status_connecting=2131231201;
            
            public const int status_disconnected=2131231202;
            
            public const int status_synchronizing=2131231203;
            
            public const int store_image_placeholder=2131231204;
            
            public const int store_logo_placeholder=2131231205;
            
            public const int storecredit=2131231206;
            
            public const int success=2131231207;
            
            public const int swipe=2131231208;
            
            public const int tada=2131231209;
            
            public const int takeaway=2131231210;
            
            public const int tambah=2131231211;
            
            public const int three_dots=2131231212;
            
            public const int toast_frame_holo=2131231213;
            
            public const int tooltip_frame_dark=2131231214;
            
            public const int tooltip_frame_light=2131231215;
            
            public const int traansaction_reward_border=2131231216;
            
            public const int type=2131231217;
            
            public const int up_down_button_shape=2131231218;
            
            public const int up_down_button_style=2131231219;
            
            public const int users=2131231220;
            
            public const int uv=2131231221;
            
            public const int vpi__tab_indicator=2131231222;
            
            public const int vpi__tab_selected_focused_holo=2131231223;
            
            public const int vpi__tab_selected_holo=2131231224;
            
            public const int vpi__tab_selected_pressed_holo=2131231225;
            
            public const int vpi__tab_unselected_focused_holo=2131231226;
            
            public const int vpi__tab_unselected_holo=2131231227;
            
            public const int vpi__tab_unselected_pressed_holo=2131231228;
            
            public const int whatsapp=2131231229;
            
            public const int yukk=2131231230;
        }

        // Ids and layouts that 036's code uses and that no piece of this class holds: added with new values.
        public partial class Color {
            public const int crimson=2131099648;
            public const int fensalix_orange=2131099649;
            public const int red=2131099650;
        }
        public partial class Dimension {
            public const int keyboard_item_height=2131165184;
            public const int keyboard_margin_bottom=2131165185;
        }
        public partial class Drawable {
            public const int CreditCard=2131231231;
            public const int DANA=2131231232;
            public const int LinkAjaIcon=2131231233;
            public const int OVO=2131231234;
            public const int Pay_ovo=2131231235;
            public const int TADA=2131231236;
            public const int UV=2131231237;
            public const int default_cyletec_coin=2131231238;
            public const int default_image_group=2131231239;
            public const int edcatmbankmandiri=2131231240;
            public const int ic_grid_white_24dp=2131231241;
            public const int ic_list_white_24dp=2131231242;
            public const int order_edit_check_view=2131231243;
            public const int pay_gojek=2131231244;
            public const int paycustome=2131231245;
            public const int paygateway=2131231246;
            public const int paypt2Ic=2131231247;
            public const int pin=2131231248;
            public const int pin_off=2131231249;
            public const int pxFilled=2131231250;
            public const int pxNotFilled=2131231251;
            public const int qris=2131231252;
            public const int tag_label=2131231253;
            public const int timeline_tick=2131231254;
        }
        public partial class Id {
            public const int ProductImageView=2131297403;
            public const int SearchText=2131297404;
            public const int btnSynchronize=2131297405;
            public const int cart_cell_header=2131297406;
            public const int cart_cell_image=2131297407;
            public const int cart_cell_normal_note_layout=2131297408;
            public const int cart_cell_normal_note_textview=2131297409;
            public const int cart_comboset_layout=2131297410;
            public const int cart_comboset_textview=2131297411;
            public const int cart_cont_submit_layout=2131297412;
            public const int cart_details_layout=2131297413;
            public const int cart_details_textview=2131297414;
            public const int cart_footer_layout=2131297415;
            public const int cart_modifier_title_label=2131297416;
            public const int cart_order_number_label=2131297417;
            public const int cart_out_of_stock_layout=2131297418;
            public const int cart_price_before_label=2131297419;
            public const int cart_promotion_label=2131297420;
            public const int cart_promotion_layout=2131297421;
            public const int cart_server_label=2131297422;
            public const int cart_server_layout=2131297423;
            public const int cart_take_away_layout=2131297424;
            public const int cart_total_price_label=2131297425;
            public const int cart_variant_layout=2131297426;
            public const int cart_variant_textview=2131297427;
            public const int collectionTabsMenu=2131297428;
            public const int contentLayout=2131297429;
            public const int count=2131297430;
            public const int customerInfoLabel=2131297431;
            public const int displayText=2131297432;
            public const int displayText2=2131297433;
            public const int dtoLayout=2131297434;
            public const int emptyTextView=2131297435;
            public const int frag_order_view_order_dto_container=2131297436;
            public const int frag_order_view_sync_info_container=2131297437;
            public const int header_title_label=2131297438;
            public const int history_label=2131297439;
            public const int imageLayout=2131297440;
            public const int imageViewBackground=2131297441;
            public const int imageViewLogo=2131297442;
            public const int indicatorLayout=2131297443;
            public const int lowStockLayout=2131297444;
            public const int lowStockLayout2=2131297445;
            public const int modifier_list_tab=2131297446;
            public const int noImageLayout=2131297447;
            public const int noImageTitle=2131297448;
            public const int ongoing_label=2131297449;
            public const int orderReferenceLabel=2131297450;
            public const int order_selection_view=2131297451;
            public const int outOfStockLayout=2131297452;
            public const int outOfStockLayout2=2131297453;
            public const int payLinkButton=2131297454;
            public const int paymentImage=2131297455;
            public const int paymentTile=2131297456;
            public const int paymentTypeGroupFragmentContainer=2131297457;
            public const int paymenticon=2131297458;
            public const int paymentname=2131297459;
            public const int priceLabel=2131297460;
            public const int priceText=2131297461;
            public const int productBundleFragment=2131297462;
            public const int productColorLayout=2131297463;
            public const int productModifierFragment=2131297464;
            public const int productWithImageLayout=2131297465;
            public const int productWithoutImageLayout=2131297466;
            public const int product_cell_text_2=2131297467;
            public const int providerImage=2131297468;
            public const int qrCodePrintImageView=2131297469;
            public const int registershiftactivity_container=2131297470;
            public const int s1_pin_container=2131297471;
            public const int scheduled_label=2131297472;
            public const int searchView=2131297473;
            public const int selectedBorderLayout=2131297474;
            public const int serialNumberEditText=2131297475;
            public const int signature_pad=2131297476;
            public const int startNewOrderButton=2131297477;
            public const int statusColorLayout=2131297478;
            public const int statusImageView=2131297479;
            public const int statusLabel=2131297480;
            public const int statusView=2131297481;
            public const int tabLayout=2131297482;
            public const int timeLabel=2131297483;
            public const int treeview_layout=2131297484;
            public const int webView=2131297485;
            public const int webView1=2131297486;
        }
        public partial class Layout {
            public const int ActivitySearchList=2131493327;
            public const int AdvancedRefundListFooterFragment=2131493328;
            public const int AdvancedRefundListHeaderFragment=2131493329;
            public const int AdvancedRefundListItem=2131493330;
            public const int CellTitleSubtitle=2131493331;
            public const int ChangeUserPinView=2131493332;
            public const int ChangeUserView=2131493333;
            public const int CheckListSingleLineExtendedTile=2131493334;
            public const int ClearSerialNumberInputFooter=2131493335;
            public const int ConnectionDiagnosticPage=2131493336;
            public const int CyleTecPayAccountListItem=2131493337;
            public const int DiagnosticListItem=2131493338;
            public const int DiagnosticMasterCell=2131493339;
            public const int DrawerHeader=2131493340;
            public const int EdcMandiriDialogFragment=2131493341;
            public const int EmptyTopDividerView110dp=2131493342;
            public const int FormBuilder__SectionSeparator=2131493343;
            public const int Fragment_Checkoout_Request_Item=2131493344;
            public const int Fragment_ModifierList=2131493345;
            public const int Fragment_ModifierList_Item=2131493346;
            public const int Fragment_MoreAction_Item=2131493347;
            public const int Fragment_ProductBundle=2131493348;
            public const int Fragment_ProductBundle_Item=2131493349;
            public const int Fragment_TableList=2131493350;
            public const int Fragment_TableList_List_Item=2131493351;
            public const int FulfillmentListItemLayout=2131493352;
            public const int GiftCardBalanceCell=2131493353;
            public const int GiftCardInputContentView=2131493354;
            public const int GiftCardTransactionFragment=2131493355;
            public const int GridView_Header=2131493356;
            public const int GridView_Item=2131493357;
            public const int IntersoftCollectionViewItemChecked=2131493358;
            public const int IntersoftListRowSeparator_Index=2131493359;
            public const int InvalidOrderDetailCell=2131493360;
            public const int InvalidOrderDetailPendingChangesListItem=2131493361;
            public const int Item=2131493362;
            public const int Item_CommandView_Horizontal_3=2131493363;
            public const int Item_CreditCardDialog=2131493364;
            public const int JalraniaSignatureFragment=2131493365;
            public const int ListSearchLayout=2131493366;
            public const int ManageGiftCardFragment=2131493367;
            public const int MarkPaidConfirmLayout=2131493368;
            public const int MiscLayout=2131493369;
            public const int MiscSelectionCell=2131493370;
            public const int MultiRecyclerView=2131493371;
            public const int NfcCardHistoryListItem=2131493372;
            public const int NfcCardStatusFragment=2131493373;
            public const int OnAccountSignatureLayout=2131493374;
            public const int OrderListTile=2131493375;
            public const int OutletListCell=2131493376;
            public const int OutletListFooterCell=2131493377;
            public const int OutletListHeaderCell=2131493378;
            public const int OvoListCell=2131493379;
            public const int PayInStoreView=2131493380;
            public const int PaymentOptionDialog=2131493381;
            public const int PaymentSplitFragmentContent=2131493382;
            public const int PendingChangesListItem=2131493383;
            public const int PeripheralMessageFooterRow=2131493384;
            public const int PeripheralMessageRow=2131493385;
            public const int PhoneNumberInput=2131493386;
            public const int PooSynchronizationInfoCell=2131493387;
            public const int PosDanaDialogFragment=2131493388;
            public const int PosLinkAjaDialogFragment=2131493389;
            public const int PosOvoDialogFragment=2131493390;
            public const int PosShopeePayDialogFragment=2131493391;
            public const int PosTadaConfirmationDialogFragment=2131493392;
            public const int PosTadaInputPhoneDialogFragment=2131493393;
            public const int PosTadaRedeemDialogFragment=2131493394;
            public const int PosTadaRefundDialogFragment=2131493395;
            public const int PosUltraVoucherDialogFragment=2131493396;
            public const int PosYukkDialogFragment=2131493397;
            public const int ProductDetails=2131493398;
            public const int ProductList=2131493399;
            public const int ProductListFooter=2131493400;
            public const int ProductListGridItem=2131493401;
            public const int ProductListRow=2131493402;
            public const int ProductListToolbarLayout=2131493403;
            public const int QuantityFragmentContent=2131493404;
            public const int RecyclerViewList=2131493405;
            public const int RegisterClosedActivity=2131493406;
            public const int SQLSaveErrorDataCell=2131493407;
            public const int SavedCartFragment=2131493408;
            public const int SavedCartTile=2131493409;
            public const int ScaleOrderDetailView=2131493410;
            public const int ScaleOrderDetailViewComponent=2131493411;
            public const int SearchableListLayout=2131493412;
            public const int SellableItemCell=2131493413;
            public const int Separator_2=2131493414;
            public const int SerialNumberInputHeader=2131493415;
            public const int SettingsSectionSeparator=2131493416;
            public const int TaxInputFragmentContent=2131493417;
            public const int TransactionStatusFooter=2131493418;
            public const int TransactionStatusFragment=2131493419;
            public const int TransactionStatusHeader=2131493420;
            public const int TransactionStatusTile=2131493421;
            public const int UnpaidOrdersCell=2131493422;
            public const int UserPinInputView=2131493423;
            public const int WebViewDialog=2131493424;
            public const int activity_launch=2131493425;
            public const int activity_main=2131493426;
            public const int activity_main_drawer=2131493427;
            public const int cell_new_online_order_transaction=2131493428;
            public const int cell_payment_type_expressmobile=2131493429;
            public const int cell_separator_item=2131493430;
            public const int collection_list_item=2131493431;
            public const int credit_card_list_layout=2131493432;
            public const int customer_discount_list_item=2131493433;
            public const int customer_list_item=2131493434;
            public const int cyleTecPayListFragmentContent=2131493435;
            public const int dialog_button_footer_rounded=2131493436;
            public const int dialog_layout=2131493437;
            public const int filterlist_cell=2131493438;
            public const int form_content_layout=2131493439;
            public const int form_separator=2131493440;
            public const int formlist_separator=2131493441;
            public const int frag_onboarding_dialog=2131493442;
            public const int frag_online_order_item_details=2131493443;
            public const int frag_online_order_item_details_head=2131493444;
            public const int frag_online_order_item_details_head_tablet=2131493445;
            public const int frag_online_order_item_details_modifier=2131493446;
            public const int frag_order_new_dialog_cloud_detail=2131493447;
            public const int frag_payment_completed_online_order=2131493448;
            public const int frag_pin_input=2131493449;
            public const int frag_promopayment_confirmation=2131493450;
            public const int frag_promopayment_confirmation_item_head=2131493451;
            public const int frag_s1_confirmation_dialog=2131493452;
            public const int frag_s1_status_dialog=2131493453;
            public const int frag_send_error_page=2131493454;
            public const int fragment_add_customer=2131493455;
            public const int fragment_grid_view=2131493456;
            public const int fragment_xmlpetersview_footer=2131493457;
            public const int frg_promopayment_item=2131493458;
            public const int inventory_info_panel=2131493459;
            public const int item_bundle=2131493460;
            public const int item_product_type=2131493461;
            public const int item_user_setting=2131493462;
            public const int layout_choosehardware_item=2131493463;
            public const int layout_customer_orderlist_fragment=2131493464;
            public const int layout_findhardware_footer=2131493465;
            public const int layout_findhardware_item=2131493466;
            public const int layout_hardwarelist_footer=2131493467;
            public const int layout_hardwarelist_fragment=2131493468;
            public const int layout_hardwarelist_header=2131493469;
            public const int layout_hardwarelist_item=2131493470;
            public const int layout_openshift_fragment=2131493471;
            public const int layout_orderlist_group_item=2131493472;
            public const int layout_orderlist_header=2131493473;
            public const int layout_orderlist_item_phone=2131493474;
            public const int layout_orderlist_item_tablet=2131493475;
            public const int layout_registershift_detail_fragment=2131493476;
            public const int layout_registershift_footer=2131493477;
            public const int layout_registershift_fragment=2131493478;
            public const int layout_registershift_header=2131493479;
            public const int layout_registershift_item=2131493480;
            public const int layout_registershiftactivity_item=2131493481;
            public const int listview_separator=2131493482;
            public const int online_order_list_header=2131493483;
            public const int online_order_list_item=2131493484;
            public const int online_order_list_timeline_item=2131493485;
            public const int order_detail_cell=2131493486;
            public const int order_detail_item_detail=2131493487;
            public const int order_detail_item_header=2131493488;
            public const int order_detail_item_modifier=2131493489;
            public const int order_detail_item_transaction=2131493490;
            public const int order_modifier_cell=2131493491;
            public const int payment_type_list_item=2131493492;
            public const int product_details=2131493493;
            public const int progress_bottom_item=2131493494;
            public const int recycler_view_layout=2131493495;
            public const int refund_footer=2131493496;
            public const int refund_list_item=2131493497;
            public const int reject_online_order_dialog_item=2131493498;
            public const int viewcontainer_master_detail=2131493499;
        }
        public partial class Mipmap {
            public const int ic_default_product_place_holder=2131558401;
        }
        public partial class Raw {
            public const int enter=2131623942;
        }
    }
}
#pragma warning restore 1591
