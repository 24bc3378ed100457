#pragma warning disable 1591

namespace telriTix.Android {
	
	
	/// <summary>
	///  Auto-generated class.
	/// </summary>
	public partial class Resource  {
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
			
			public const int activity = 2131492891;
			
			public const int activitylargeindicator = 2131492892;
			
			public const int activitysmallindicator = 2131492893;

			public const int activitytranslucentindicator = 2131492894;
			
			public const int banner_presenter_layout = 2131492895;
			
			public const int barcodereaderactivitylayout = 2131492896;
			
			public const int barcodereaderfragmentlayout = 2131492897;
			
			public const int bulletpageindicator = 2131492898;
			
			public const int buttonlayout = 2131492899;
			
			public const int buttonwidget = 2131492900;
			
			public const int calendardayitemlayout = 2131492901;
			
			public const int calendardayslayout = 2131492902;
			
			public const int calendargridlayout = 2131492903;
			
			public const int calendaritemlayout = 2131492904;
			
			public const int calendarlayout = 2131492905;
			
			public const int calendarrowlayout = 2131492906;
			
			public const int change_pin_layout = 2131492907;
			
			public const int checkboxwidget = 2131492908;
			
			public const int childnavigationwidget = 2131492909;
			
			public const int custom_separator_layout = 2131492910;
			
			public const int custom_tablayout_layout = 2131492911;
			
			public const int custom_toolbar1_layout = 2131492912;
			
			public const int custom_toolbar2_layout = 2131492913;
			
			public const int custom_toolbar3_layout = 2131492914;
			
			public const int custom_toolbar_layout = 2131492915;
			
			public const int custom_wrapped_recycler_view_fragment = 2131492916;
			
			public const int datepickerwidget = 2131492917;
			
			public const int datetimepickerlayout = 2131492918;
			
			public const int datetimepickerwidget = 2131492919;
			
			public const int default_header = 2131492920;
			
			public const int defaultSignaturePadLayout = 2131492921;
			
			public const int design_bottom_navigation_item = 2131492922;
			
			public const int design_bottom_sheet_dialog = 2131492923;
			
			public const int design_layout_snackbar = 2131492924;
			
			public const int design_layout_snackbar_include = 2131492925;
			
			public const int design_layout_tab_icon = 2131492926;
			
			public const int design_layout_tab_text = 2131492927;
			
			public const int design_menu_item_action_area = 2131492928;

			public const int design_navigation_item = 2131492929;
			
			public const int design_navigation_item_header = 2131492930;
			
			public const int design_navigation_item_separator = 2131492931;
			
			public const int design_navigation_item_subheader = 2131492932;
			
			public const int design_navigation_menu = 2131492933;
			
			public const int design_navigation_menu_item = 2131492934;
			
			public const int design_text_input_password_icon = 2131492935;
			
			public const int dialog_layout_default = 2131492936;
			
			public const int dialog_layout_edge = 2131492937;

			public const int dialog_layout_edge_simple = 2131492938;
			
			public const int dialog_layout_fullscreen = 2131492939;
			
			public const int dialoglayout = 2131492940;
			
			public const int dialoglayout_edge = 2131492941;
			
			public const int dialoglayout_fullscreen = 2131492942;
			
			public const int drawer_activity = 2131492943;
			
			public const int drawer_header_layout = 2131492944;
			
			public const int edittextwidget = 2131492945;
			
			public const int empty_detail_fragment = 2131492946;
			
			public const int empty_fragment = 2131492947;
			
			public const int empty_recycler_view_fragment = 2131492948;
			
			public const int fatal_error_layout = 2131492949;
			
			public const int form = 2131492950;
			
			public const int form_checkbox_widget = 2131492951;
			
			public const int form_currency_editor_widget = 2131492952;
			
			public const int form_date_picker_widget = 2131492953;
			
			public const int form_date_time_picker_widget = 2131492954;
			
			public const int form_detail_only_layout = 2131492955;
			
			public const int form_edit_text_widget = 2131492956;
			
			public const int form_hyperlink_widget = 2131492957;
			
			public const int form_image_picker_widget = 2131492958;
			
			public const int form_layout = 2131492959;
			
			public const int form_left_detail_layout = 2131492960;
			
			public const int form_navigation_widget = 2131492961;
			
			public const int form_right_detail_layout = 2131492962;
			
			public const int form_row_detail_layout = 2131492963;
			
			public const int form_section_container_layout = 2131492964;
			
			public const int form_section_images_with_fields_layout = 2131492965;
			
			public const int form_section_layout = 2131492966;
			
			public const int form_segmented_widget = 2131492967;
			
			public const int form_selection_widget = 2131492968;
			
			public const int form_separator_layout = 2131492969;
			
			public const int form_spinner_item_layout = 2131492970;
			
			public const int form_spinner_widget = 2131492971;
			
			public const int form_text_widget = 2131492972;
			
			public const int form_time_picker_widget = 2131492973;
			
			public const int formlayout = 2131492974;
			
			public const int formlayoutdetailonly = 2131492975;
			
			public const int formlayoutleftdetail = 2131492976;
			
			public const int formlayoutrightdetail = 2131492977;
			
			public const int formlayoutrowdetail = 2131492978;
			
			public const int formsectionlayout = 2131492979;
			
			public const int formseparator = 2131492980;
			
			public const int fragmentactivitylayout = 2131492981;
			
			public const int grid_view_item_placeholder = 2131492982;
			
			public const int gridcontent = 2131492983;
			
			public const int home_activity = 2131492984;
			
			public const int hyperlinkwidget = 2131492985;
			
			public const int imagepickerwidget = 2131492986;
			
			public const int imageviewwidget = 2131492987;
			
			public const int imagewidget = 2131492988;
			
			public const int import_layout = 2131492989;
			
			public const int kitchen_display_done_edit = 2131492990;
			
			public const int kitchen_display_item_layout = 2131492991;
			
			public const int kitchen_display_layout = 2131492992;
			
			public const int launch_layout = 2131492993;
			
			public const int list_group_item = 2131492994;
			
			public const int list_item_default = 2131492995;
			
			public const int list_item_left_detail = 2131492996;
			
			public const int list_item_multiple_indicator = 2131492997;
			
			public const int list_item_nav_drawer = 2131492998;
			
			public const int list_item_right_detail = 2131492999;
			
			public const int list_item_selection_view = 2131493000;
			
			public const int list_item_single_indicator = 2131493001;
			
			public const int list_item_subtitle = 2131493002;
			
			public const int listgroupsectionheaderlayout = 2131493003;
			
			public const int listgroupsectionlayout = 2131493004;
			
			public const int listviewfooterlayout = 2131493005;
			
			public const int listviewheaderlayout = 2131493006;
			
			public const int listviewprogressbarlayout = 2131493007;
			
			public const int listviewwidgetlayout = 2131493008;
			
			public const int main = 2131493009;
			
			public const int maincontainer = 2131493010;
			
			public const int map_fragment = 2131493011;
			
			public const int mapinfowindowlayout = 2131493012;
			
			public const int maplayout = 2131493013;
			
			public const int master_detail_fragment = 2131493014;
			
			public const int master_drawer_activity = 2131493015;
			
			public const int masterdetailfragmentlayout = 2131493016;
			
			public const int messageinputviewlayout = 2131493017;
			
			public const int nav_header = 2131493018;
			
			public const int nav_header_no_image = 2131493019;
			
			public const int navigation_drawer_footer_layout = 2131493020;
			
			public const int navigation_list_layout = 2131493021;
			
			public const int navigationdrawerlayout = 2131493022;
			
			public const int notification_action = 2131493023;
			
			public const int notification_action_tombstone = 2131493024;
			
			public const int notification_error_footer_layout = 2131493025;
			
			public const int notification_error_item_layout = 2131493026;
			
			public const int notification_error_layout = 2131493027;
			
			public const int notification_media_action = 2131493028;
			
			public const int notification_media_cancel_action = 2131493029;
			
			public const int notification_template_big_media = 2131493030;
			
			public const int notification_template_big_media_custom = 2131493031;
			
			public const int notification_template_big_media_narrow = 2131493032;
			
			public const int notification_template_big_media_narrow_custom = 2131493033;
			
			public const int notification_template_custom_big = 2131493034;
			
			public const int notification_template_icon_group = 2131493035;
			
			public const int notification_template_lines_media = 2131493036;
			
			public const int notification_template_media = 2131493037;
			
			public const int notification_template_media_custom = 2131493038;
			
			public const int notification_template_part_chronometer = 2131493039;
			
			public const int notification_template_part_time = 2131493040;
			
			public const int numeric_up_down_layout = 2131493041;
			
			public const int numeric_up_down_widget = 2131493042;
			
			public const int numericstepperlayout = 2131493043;
			
			public const int numericstepperwidget = 2131493044;
			
			public const int outlet_footer_layout = 2131493045;
			
			public const int outlet_header_layout = 2131493046;
			
			public const int outlet_list_footer_layout = 2131493047;
			
			public const int outlet_list_header_layout = 2131493048;
			
			public const int outlet_list_item_layout = 2131493049;
			
			public const int paralax_image = 2131493050;
			
			public const int product_item_add_layout = 2131493051;
			
			public const int product_item_edit_layout = 2131493052;
			
			public const int product_item_layout = 2131493053;
			
			public const int product_list_layout = 2131493054;
			
			public const int progress_dialog_custom_layout = 2131493055;
			
			public const int progress_dialog_custom_layout_inversed = 2131493056;
			
			public const int progress_dialog_custom_layout_notext = 2131493057;
			
			public const int radiobuttonwidget = 2131493058;
			
			public const int rating_bar_widget = 2131493059;
			
			public const int recycler_view_fragment = 2131493060;
			
			public const int recycler_view_item_placeholder = 2131493061;
			
			public const int recycler_view_ripple_placeholder = 2131493062;
			
			public const int recycler_view_selection_placeholder = 2131493063;
			
			public const int ripple_placeholder_layout = 2131493064;
			
			public const int roundedbuttonlayout = 2131493065;
			
			public const int scanning_opname_product_layout = 2131493066;
			
			public const int sectionimageswithfieldslayout = 2131493067;
			
			public const int sectionlayout = 2131493068;
			
			public const int seekbarwidget = 2131493069;
			
			public const int select_dialog_item_material = 2131493070;
			
			public const int select_dialog_multichoice_material = 2131493071;
			
			public const int select_dialog_singlechoice_material = 2131493072;
			
			public const int selectionwidget = 2131493073;
			
			public const int signaturePadWidget = 2131493074;
			
			public const int simplegriditem = 2131493075;
			
			public const int simpleimageitem = 2131493076;
			
			public const int simplelistviewwidget1 = 2131493077;
			
			public const int simplelistviewwidget2 = 2131493078;
			
			public const int simplelistviewwidgetimage = 2131493079;
			
			public const int spinner_item_layout = 2131493080;
			
			public const int spinnerdropdownitemlayout = 2131493081;
			
			public const int spinnerlayout = 2131493082;
			
			public const int spinnerwidget = 2131493083;
			
			public const int stock_opname_add_layout = 2131493084;
			
			public const int stock_opname_detail_layout = 2131493085;
			
			public const int stock_opname_group_add_layout = 2131493086;
			
			public const int stock_opname_item_item_layout = 2131493087;
			
			public const int stock_opname_item_layout = 2131493088;
			
			public const int stock_opname_layout = 2131493089;
			
			public const int strippageindicator = 2131493090;
			
			public const int support_simple_spinner_dropdown_item = 2131493091;
			
			public const int switchwidget = 2131493092;
			
			public const int tab_fragment = 2131493093;
			
			public const int tabcontainer = 2131493094;
			
			public const int tabfragmentlayout = 2131493095;
			
			public const int tablecellleftdetail = 2131493096;
			
			public const int tablecellrightdetail = 2131493097;
			
			public const int tablecellsubtitle = 2131493098;
			
			public const int tablecellsubtitlewithimage = 2131493099;
			
			public const int textfieldview = 2131493100;
			
			public const int textwidget = 2131493101;
			
			public const int timepickerwidget = 2131493102;
			
			public const int toast = 2131493103;
			
			public const int toastlayout = 2131493104;
			
			public const int toastshadow = 2131493105;
			
			public const int toastshape = 2131493106;
			
			public const int tooltip = 2131493107;
			
			public const int user_pin_input_layout = 2131493108;
			
			public const int view_pager_fragment = 2131493109;
			
			public const int viewpagerindicatortab = 2131493110;
			
			public const int viewpagerwithtab = 2131493111;
			
			public const int viewpagerwithtabstrip = 2131493112;
			
			public const int viewslider = 2131493113;
			
			public const int webviewactionbarlayout = 2131493114;
			
			public const int webviewlayout = 2131493115;
			
			public const int wrapped_recycler_view_fragment = 2131493116;
			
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
			
			public const int note = 2131623936;
			
			public const int proxima = 2131623937;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public partial class String {
			
			public const int Add = 2131689472;
			
			public const int AddPhoto = 2131689473;
			
			public const int ApplicationName = 2131689474;
			
			public const int Cancel = 2131689475;
			
			public const int CheckAll = 2131689476;
			
			public const int ChooseFromGallery = 2131689477;
			
			public const int CloseDrawer = 2131689478;
			
			public const int Delete = 2131689479;
			
			public const int DeleteImage = 2131689480;
			
			public const int EditPhoto = 2131689481;
			
			public const int Exit = 2131689482;
			
			public const int Flash = 2131689483;
			
			public const int Hello = 2131689484;
			
			public const int More = 2131689485;
			
			public const int OK = 2131689486;
			
			public const int OpenDrawer = 2131689487;
			
			public const int Save = 2131689488;
			
			public const int SelectImage = 2131689489;
			
			public const int TakePhoto = 2131689490;
			
			public const int UncheckAll = 2131689491;
			
			public const int abc_action_bar_home_description = 2131689492;
			
			public const int abc_action_bar_home_description_format = 2131689493;
			
			public const int abc_action_bar_home_subtitle_description_format = 2131689494;
			
			public const int abc_action_bar_up_description = 2131689495;
			
			public const int abc_action_menu_overflow_description = 2131689496;
			
			public const int abc_action_mode_done = 2131689497;
			
			public const int abc_activity_chooser_view_see_all = 2131689498;
			
			public const int abc_activitychooserview_choose_application = 2131689499;
			
			public const int abc_capital_off = 2131689500;
			
			public const int abc_capital_on = 2131689501;
			
			public const int abc_font_family_body_1_material = 2131689502;
			
			public const int abc_font_family_body_2_material = 2131689503;
			
			public const int abc_font_family_button_material = 2131689504;
			
			public const int abc_font_family_caption_material = 2131689505;
			
			public const int abc_font_family_display_1_material = 2131689506;
			
			public const int abc_font_family_display_2_material = 2131689507;
			
			public const int abc_font_family_display_3_material = 2131689508;
			
			public const int abc_font_family_display_4_material = 2131689509;
			
			public const int abc_font_family_headline_material = 2131689510;
			
			public const int abc_font_family_menu_material = 2131689511;
			
			public const int abc_font_family_subhead_material = 2131689512;
			
			public const int abc_font_family_title_material = 2131689513;
			
			public const int abc_search_hint = 2131689514;
			
			public const int abc_searchview_description_clear = 2131689515;
			
			public const int abc_searchview_description_query = 2131689516;
			
			public const int abc_searchview_description_search = 2131689517;
			
			public const int abc_searchview_description_submit = 2131689518;
			
			public const int abc_searchview_description_voice = 2131689519;
			
			public const int abc_shareactionprovider_share_with = 2131689520;
			
			public const int abc_shareactionprovider_share_with_application = 2131689521;
			
			public const int abc_toolbar_collapse_description = 2131689522;
			
			public const int app_name = 2131689523;
			
			public const int appbar_scrolling_view_behavior = 2131689524;
			
			public const int bottom_sheet_behavior = 2131689525;
			
			public const int character_counter_pattern = 2131689526;
			
			public const int common_google_play_services_enable_button = 2131689527;
			
			public const int common_google_play_services_enable_text = 2131689528;
			
			public const int common_google_play_services_enable_title = 2131689529;
			
			public const int common_google_play_services_install_button = 2131689530;
			
			public const int common_google_play_services_install_text = 2131689531;
			
			public const int common_google_play_services_install_title = 2131689532;

			public const int common_google_play_services_notification_ticker = 2131689533;
			
			public const int common_google_play_services_unknown_issue = 2131689534;
			
			public const int common_google_play_services_unsupported_text = 2131689535;
			
			public const int common_google_play_services_update_button = 2131689536;
			
			public const int common_google_play_services_update_text = 2131689537;
			
			public const int common_google_play_services_update_title = 2131689538;
			
			public const int common_google_play_services_updating_text = 2131689539;
			
			public const int common_google_play_services_wear_update_text = 2131689540;
			
			public const int common_open_on_phone = 2131689541;
			
			public const int common_signin_button_text = 2131689542;
			
			public const int common_signin_button_text_long = 2131689543;

			public const int fcm_fallback_notification_channel_label = 2131689544;
			
			public const int gcm_fallback_notification_channel_label = 2131689545;
			
			public const int library_name = 2131689546;
			
			public const int lorem_ipsum = 2131689547;
			
			public const int mark_as_sold = 2131689548;
			
			public const int nav_header_subtitle = 2131689549;
			
			public const int nav_header_title = 2131689550;
			
			public const int no_items = 2131689551;
			
			public const int password_toggle_content_description = 2131689552;
			
			public const int path_password_eye = 2131689553;
			
			public const int path_password_eye_mask_strike_through = 2131689554;
			
			public const int path_password_eye_mask_visible = 2131689555;
			
			public const int path_password_strike_through = 2131689556;
			
			public const int powered_by = 2131689557;
			
			public const int pull_to_refresh_pull_label = 2131689558;
			
			public const int pull_to_refresh_refreshing_label = 2131689559;

			public const int pull_to_refresh_release_label = 2131689560;
			
			public const int search = 2131689561;
			
			public const int search_hint = 2131689562;
			
			public const int search_menu_title = 2131689563;
			
			public const int spb_default_speed = 2131689564;
			
			public const int status_bar_notification_info_overflow = 2131689565;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
	
	// Ids and layouts the code uses that neither designer file holds (added, new values).
	public partial class Resource  {
		public partial class Color {
			
			public const int fensalix_blue = 2131099648;
		}
		
		public partial class Id {
			
			public const int ActionLayout = 2131427328;
			
			// the stock count's name field, which 035's OpnameAddBindingProvider binds by name (a new value)
			public const int OpnameNameEditText = 2131427366;
			
			public const int AddButton = 2131427329;
			
			public const int CheckButton = 2131427330;
			
			public const int CombosetLabel = 2131427331;
			
			public const int CustomerLayout = 2131427332;
			
			public const int CustomerName = 2131427333;
			
			public const int DetailButton = 2131427334;
			
			public const int DoneLabel = 2131427335;
			
			public const int HeaderLayout = 2131427336;
			
			public const int ItemLayout = 2131427337;
			
			public const int ModifierLabel = 2131427338;
			
			public const int NameLabel = 2131427339;
			
			public const int NotesLabel = 2131427340;
			
			public const int OrderDateLabel = 2131427341;
			
			public const int OrderNotesLabel = 2131427342;
			
			public const int OrderNotesLayout = 2131427343;
			
			public const int OrderReferenceLabel = 2131427344;
			
			public const int OrderStatusImage = 2131427345;
			
			public const int ProductTypeLabel = 2131427346;
			
			public const int QuantityLabel = 2131427347;
			
			public const int StatusButton = 2131427348;
			
			public const int StatusImage = 2131427349;
			
			public const int StatusImageButton = 2131427350;
			
			public const int StoreUsernameTextBox = 2131427351;
			
			public const int TableNameLabel = 2131427352;
			
			public const int TitleBar = 2131427353;
			
			public const int UndoButton = 2131427354;
			
			public const int VariantLabel = 2131427355;
			
			public const int createDateText = 2131427356;
			
			public const int sOpnameGroup = 2131427357;
			
			public const int timeEditText = 2131427358;
			
			// the login screen's views (HomeLayout), which LoginBindingProvider binds by name
			public const int LoginButton = 2131427359;
			
			public const int LoginLayout = 2131427360;
			
			public const int PasswordTextField = 2131427361;
			
			public const int RegisterButton = 2131427362;
			
			public const int StoreLayout = 2131427363;
			
			public const int StoreTextField = 2131427364;
			
			public const int UsernameTextField = 2131427365;
		}
		
		public partial class Layout {
			
			public const int CELL_KITCHENORDERITEMVIEW = 2131493117;
			
			public const int CUSTOM_ALIGNEDITEMDETAIL_TOOLBAR = 2131493118;
			
			public const int FensalixContentListViewLayout = 2131493119;
			
			public const int HomeLayout = 2131493120;
			
			public const int ImportLayout = 2131493121;
			
			public const int OpnameAdd = 2131493122;
			
			public const int OpnameDetail = 2131493123;
			
			public const int OpnameGroupAdd = 2131493124;
			
			public const int OpnameListItem = 2131493125;
			
			public const int OpnameProduct = 2131493126;
			
			public const int OpnameProductAdd = 2131493127;
			
			public const int OpnameProductListItem = 2131493128;
			
			public const int RIPPLEPLACEHOLDERITEMVIEW_WITHIMAGEWITHONLYHEADER = 2131493129;
			
			public const int SWIPE_KITCHENORDERITEMVIEW = 2131493130;
			
			public const int TaskFooter = 2131493131;
			
			public const int TaskList = 2131493132;
			
			public const int TaskListItem = 2131493133;
			
			public const int WorkspaceToolbarLayout = 2131493134;
			
			public const int WorkspaceToolbarLayoutWithCreate = 2131493135;
			
			public const int WorkspaceToolbarLayoutWithSearchForm = 2131493136;
			
			public const int cs_spinner_textview = 2131493137;
		}
		
		public partial class Mipmap {
			
			public const int status_for_cancel = 2131558401;
			
			public const int status_for_fire = 2131558402;
			
			public const int status_for_fulfill = 2131558403;
			
			public const int status_for_refire = 2131558404;
		}
		
		public partial class Raw {
			
			public const int notice26 = 2131623938;
		}
		
	}
}
#pragma warning restore 1591
