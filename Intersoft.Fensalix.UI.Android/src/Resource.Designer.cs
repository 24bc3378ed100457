#pragma warning disable 1591

namespace Intersoft.Fensalix.UI.Android {
	
	
	/// <summary>
	///  Helper class  that is the base for all resources of an assembly.
	/// </summary>
	
	
	// Writing resource names to code is the preferred method of
	// retrieving resources in the Android framework.  It is not
	// strictly required in this case because the Resources.Designer.cs
	// will be automatically updated by the tools to contain the correct
	// resource identifiers if/when they are changed within XML.
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public Resource()
		{
		}

		public class Animation
		{
			
			// aapt resource value: 0x7f010000
			public static int dialog_fade_in = 2130771968;
			
			// aapt resource value: 0x7f010001
			public static int dialog_fade_out = 2130771969;
			
			// aapt resource value: 0x7f010002
			public static int dialog_push_in_down = 2130771970;
			
			// aapt resource value: 0x7f010003
			public static int dialog_push_in_up = 2130771971;
			
			// aapt resource value: 0x7f010004
			public static int dialog_push_out_down = 2130771972;
			
			// aapt resource value: 0x7f010005
			public static int dialog_push_out_up = 2130771973;
			
			// aapt resource value: 0x7f010006
			public static int dialog_slide_in_left = 2130771974;
			
			// aapt resource value: 0x7f010007
			public static int dialog_slide_in_right = 2130771975;
			
			// aapt resource value: 0x7f010008
			public static int dialog_slide_out_left = 2130771976;
			
			// aapt resource value: 0x7f010009
			public static int dialog_slide_out_right = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public static int slide_in_top = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public static int slide_out_top = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public static int toast_enter = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public static int toast_exit = 2130771981;
			
			// aapt resource value: 0x7f01000e
			public static int transition_bottomtop = 2130771982;
			
			// aapt resource value: 0x7f01000f
			public static int transition_fadein = 2130771983;
			
			// aapt resource value: 0x7f010010
			public static int transition_fadeout = 2130771984;
			
			// aapt resource value: 0x7f010011
			public static int transition_leftright = 2130771985;
			
			// aapt resource value: 0x7f010012
			public static int transition_rightleft = 2130771986;
			
			// aapt resource value: 0x7f010013
			public static int transition_topbottom = 2130771987;
			
			static Animation()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation()
			{
			}
		}
		
		public class Array
		{
			
			// aapt resource value: 0x7f020000
			public static int select_image_dialog = 2130837504;
			
			static Array()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array()
			{
			}
		}
		
		public class Attribute
		{
			
			// aapt resource value: 0x7f030017
			public static int ambientEnabled = 2130903063;
			
			// aapt resource value: 0x7f030000
			public static int AnimateOnNewItems = 2130903040;
			
			// aapt resource value: 0x7f030001
			public static int AntiAlias = 2130903041;
			
			// aapt resource value: 0x7f030018
			public static int buttonSize = 2130903064;
			
			// aapt resource value: 0x7f030019
			public static int cameraBearing = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public static int cameraMaxZoomPreference = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public static int cameraMinZoomPreference = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public static int cameraTargetLat = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public static int cameraTargetLng = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public static int cameraTilt = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public static int cameraZoom = 2130903071;
			
			// aapt resource value: 0x7f030020
			public static int centered = 2130903072;
			
			// aapt resource value: 0x7f030021
			public static int @checked = 2130903073;
			
			// aapt resource value: 0x7f030022
			public static int circleCrop = 2130903074;
			
			// aapt resource value: 0x7f030002
			public static int ClearIcon = 2130903042;
			
			// aapt resource value: 0x7f030023
			public static int colorScheme = 2130903075;
			
			// aapt resource value: 0x7f030024
			public static int contentStyle = 2130903076;
			
			// aapt resource value: 0x7f030025
			public static int cornerRadius = 2130903077;
			
			// aapt resource value: 0x7f030026
			public static int fadeDelay = 2130903078;
			
			// aapt resource value: 0x7f030027
			public static int fadeLength = 2130903079;
			
			// aapt resource value: 0x7f030028
			public static int fades = 2130903080;
			
			// aapt resource value: 0x7f030003
			public static int FastScrollLetters = 2130903043;
			
			// aapt resource value: 0x7f030029
			public static int fillColor = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public static int font = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public static int fontProviderAuthority = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public static int fontProviderCerts = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public static int fontProviderFetchStrategy = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public static int fontProviderFetchTimeout = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public static int fontProviderPackage = 2130903087;
			
			// aapt resource value: 0x7f030030
			public static int fontProviderQuery = 2130903088;
			
			// aapt resource value: 0x7f030031
			public static int fontStyle = 2130903089;
			
			// aapt resource value: 0x7f030032
			public static int fontWeight = 2130903090;
			
			// aapt resource value: 0x7f030004
			public static int FooterLayoutId = 2130903044;
			
			// aapt resource value: 0x7f030005
			public static int GroupItemLayoutId = 2130903045;
			
			// aapt resource value: 0x7f030033
			public static int hasEvent = 2130903091;
			
			// aapt resource value: 0x7f030006
			public static int HeaderLayoutId = 2130903046;
			
			// aapt resource value: 0x7f030007
			public static int HintColor = 2130903047;
			
			// aapt resource value: 0x7f030008
			public static int HintFontFamily = 2130903048;
			
			// aapt resource value: 0x7f030009
			public static int HintFontStyle = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public static int HintText = 2130903050;
			
			// aapt resource value: 0x7f030034
			public static int imageAspectRatio = 2130903092;
			
			// aapt resource value: 0x7f030035
			public static int imageAspectRatioAdjust = 2130903093;
			
			// aapt resource value: 0x7f030036
			public static int imageBackground = 2130903094;
			
			// aapt resource value: 0x7f030037
			public static int imageSrc = 2130903095;
			
			// aapt resource value: 0x7f03000b
			public static int InteractionMode = 2130903051;
			
			// aapt resource value: 0x7f030038
			public static int isCurrentMonth = 2130903096;
			
			// aapt resource value: 0x7f030039
			public static int isToday = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public static int isToggle = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public static int itemInactiveStyle = 2130903099;
			
			// aapt resource value: 0x7f03000c
			public static int ItemLayoutId = 2130903052;
			
			// aapt resource value: 0x7f03003c
			public static int latLngBoundsNorthEastLatitude = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public static int latLngBoundsNorthEastLongitude = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public static int latLngBoundsSouthWestLatitude = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public static int latLngBoundsSouthWestLongitude = 2130903103;
			
			// aapt resource value: 0x7f03000d
			public static int LayoutId = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public static int LineColor = 2130903054;
			
			// aapt resource value: 0x7f030040
			public static int liteMode = 2130903104;
			
			// aapt resource value: 0x7f030041
			public static int mapType = 2130903105;
			
			// aapt resource value: 0x7f030042
			public static int maxValue = 2130903106;
			
			// aapt resource value: 0x7f030043
			public static int minValue = 2130903107;
			
			// aapt resource value: 0x7f030044
			public static int orientation = 2130903108;
			
			// aapt resource value: 0x7f030045
			public static int pageColor = 2130903109;
			
			// aapt resource value: 0x7f03000f
			public static int ProgressBarId = 2130903055;
			
			// aapt resource value: 0x7f030010
			public static int ProgressBarLayoutId = 2130903056;
			
			// aapt resource value: 0x7f030046
			public static int ptrHeaderBackground = 2130903110;
			
			// aapt resource value: 0x7f030047
			public static int ptrHeaderHeight = 2130903111;
			
			// aapt resource value: 0x7f030048
			public static int ptrHeaderStyle = 2130903112;
			
			// aapt resource value: 0x7f030049
			public static int ptrHeaderTitleTextAppearance = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public static int ptrProgressBarColor = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public static int ptrProgressBarHeight = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public static int ptrProgressBarStyle = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public static int ptrPullText = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public static int ptrRefreshingText = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public static int ptrReleaseText = 2130903119;
			
			// aapt resource value: 0x7f030050
			public static int ptrViewDelegateClass = 2130903120;
			
			// aapt resource value: 0x7f030051
			public static int radius = 2130903121;
			
			// aapt resource value: 0x7f030052
			public static int scopeUris = 2130903122;
			
			// aapt resource value: 0x7f030053
			public static int selectedColor = 2130903123;
			
			// aapt resource value: 0x7f030011
			public static int SignaturePadViewStyle = 2130903057;
			
			// aapt resource value: 0x7f030054
			public static int snap = 2130903124;
			
			// aapt resource value: 0x7f030055
			public static int spbStyle = 2130903125;
			
			// aapt resource value: 0x7f030056
			public static int spb_color = 2130903126;
			
			// aapt resource value: 0x7f030057
			public static int spb_colors = 2130903127;
			
			// aapt resource value: 0x7f030058
			public static int spb_interpolator = 2130903128;
			
			// aapt resource value: 0x7f030059
			public static int spb_mirror_mode = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public static int spb_reversed = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public static int spb_sections_count = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public static int spb_speed = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public static int spb_stroke_separator_length = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public static int spb_stroke_width = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public static int step = 2130903135;
			
			// aapt resource value: 0x7f030012
			public static int StrokeCap = 2130903058;
			
			// aapt resource value: 0x7f030013
			public static int StrokeColor = 2130903059;
			
			// aapt resource value: 0x7f030060
			public static int strokeColor = 2130903136;
			
			// aapt resource value: 0x7f030014
			public static int StrokeJoin = 2130903060;
			
			// aapt resource value: 0x7f030061
			public static int strokeWidth = 2130903137;
			
			// aapt resource value: 0x7f030015
			public static int StrokeWidth = 2130903061;
			
			// aapt resource value: 0x7f030062
			public static int subtitleColor = 2130903138;
			
			// aapt resource value: 0x7f030063
			public static int subtitleText = 2130903139;
			
			// aapt resource value: 0x7f030064
			public static int subtitleTextSize = 2130903140;
			
			// aapt resource value: 0x7f030065
			public static int titleColor = 2130903141;
			
			// aapt resource value: 0x7f030016
			public static int TitleStyle = 2130903062;
			
			// aapt resource value: 0x7f030066
			public static int titleText = 2130903142;
			
			// aapt resource value: 0x7f030067
			public static int titleTextSize = 2130903143;
			
			// aapt resource value: 0x7f030068
			public static int uiCompass = 2130903144;
			
			// aapt resource value: 0x7f030069
			public static int uiMapToolbar = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public static int uiRotateGestures = 2130903146;
			
			// aapt resource value: 0x7f03006b
			public static int uiScrollGestures = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public static int uiTiltGestures = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public static int uiZoomControls = 2130903149;
			
			// aapt resource value: 0x7f03006e
			public static int uiZoomGestures = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public static int useViewLifecycle = 2130903151;
			
			// aapt resource value: 0x7f030070
			public static int vpiBulletPageIndicatorStyle = 2130903152;
			
			// aapt resource value: 0x7f030071
			public static int vpiStripPageIndicatorStyle = 2130903153;
			
			// aapt resource value: 0x7f030072
			public static int zOrderOnTop = 2130903154;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Boolean
		{
			
			// aapt resource value: 0x7f040000
			public static int abc_action_bar_embed_tabs = 2130968576;
			
			// aapt resource value: 0x7f040001
			public static int default_bullet_indicator_centered = 2130968577;
			
			// aapt resource value: 0x7f040002
			public static int default_bullet_indicator_snap = 2130968578;
			
			// aapt resource value: 0x7f040003
			public static int default_strip_indicator_fades = 2130968579;
			
			// aapt resource value: 0x7f040004
			public static int spb_default_mirror_mode = 2130968580;
			
			// aapt resource value: 0x7f040005
			public static int spb_default_reversed = 2130968581;
			
			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f050000
			public static int bright_foreground_dark = 2131034112;
			
			// aapt resource value: 0x7f050001
			public static int button_text = 2131034113;
			
			// aapt resource value: 0x7f050002
			public static int calendar_day = 2131034114;
			
			// aapt resource value: 0x7f050003
			public static int common_google_signin_btn_text_dark = 2131034115;
			
			// aapt resource value: 0x7f050004
			public static int common_google_signin_btn_text_dark_default = 2131034116;
			
			// aapt resource value: 0x7f050005
			public static int common_google_signin_btn_text_dark_disabled = 2131034117;
			
			// aapt resource value: 0x7f050006
			public static int common_google_signin_btn_text_dark_focused = 2131034118;
			
			// aapt resource value: 0x7f050007
			public static int common_google_signin_btn_text_dark_pressed = 2131034119;
			
			// aapt resource value: 0x7f050008
			public static int common_google_signin_btn_text_light = 2131034120;
			
			// aapt resource value: 0x7f050009
			public static int common_google_signin_btn_text_light_default = 2131034121;
			
			// aapt resource value: 0x7f05000a
			public static int common_google_signin_btn_text_light_disabled = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public static int common_google_signin_btn_text_light_focused = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public static int common_google_signin_btn_text_light_pressed = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public static int common_google_signin_btn_tint = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public static int day_border = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public static int day_has_event = 2131034127;
			
			// aapt resource value: 0x7f050010
			public static int day_highlighted = 2131034128;
			
			// aapt resource value: 0x7f050011
			public static int day_pressed = 2131034129;
			
			// aapt resource value: 0x7f050012
			public static int day_selected = 2131034130;
			
			// aapt resource value: 0x7f050013
			public static int day_today = 2131034131;
			
			// aapt resource value: 0x7f050014
			public static int default_bullet_indicator_fill_color = 2131034132;
			
			// aapt resource value: 0x7f050015
			public static int default_bullet_indicator_page_color = 2131034133;
			
			// aapt resource value: 0x7f050016
			public static int default_bullet_indicator_stroke_color = 2131034134;
			
			// aapt resource value: 0x7f050017
			public static int default_progress_bar_color = 2131034135;
			
			// aapt resource value: 0x7f050018
			public static int default_strip_indicator_selected_color = 2131034136;
			
			// aapt resource value: 0x7f050019
			public static int gridviewbackgroundselector = 2131034137;
			
			// aapt resource value: 0x7f05001a
			public static int holo_dark_green = 2131034138;
			
			// aapt resource value: 0x7f05001b
			public static int is_current_month = 2131034139;
			
			// aapt resource value: 0x7f05001c
			public static int is_not_current_month = 2131034140;
			
			// aapt resource value: 0x7f05001d
			public static int listviewbackgroundselector = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public static int notification_action_color_filter = 2131034142;
			
			// aapt resource value: 0x7f05001f
			public static int notification_icon_bg_color = 2131034143;
			
			// aapt resource value: 0x7f050020
			public static int notification_material_background_media_default_color = 2131034144;
			
			// aapt resource value: 0x7f050021
			public static int primary_text_default_material_dark = 2131034145;
			
			// aapt resource value: 0x7f050022
			public static int ripple_material_light = 2131034146;
			
			// aapt resource value: 0x7f050023
			public static int secondary_text_default_material_dark = 2131034147;
			
			// aapt resource value: 0x7f050024
			public static int secondary_text_default_material_light = 2131034148;
			
			// aapt resource value: 0x7f050025
			public static int spb_default_color = 2131034149;
			
			// aapt resource value: 0x7f050026
			public static int vpi__background_holo_dark = 2131034150;
			
			// aapt resource value: 0x7f050027
			public static int vpi__background_holo_light = 2131034151;
			
			// aapt resource value: 0x7f050028
			public static int vpi__bright_foreground_disabled_holo_dark = 2131034152;
			
			// aapt resource value: 0x7f050029
			public static int vpi__bright_foreground_disabled_holo_light = 2131034153;
			
			// aapt resource value: 0x7f05002a
			public static int vpi__bright_foreground_holo_dark = 2131034154;
			
			// aapt resource value: 0x7f05002b
			public static int vpi__bright_foreground_holo_light = 2131034155;
			
			// aapt resource value: 0x7f05002c
			public static int vpi__bright_foreground_inverse_holo_dark = 2131034156;
			
			// aapt resource value: 0x7f05002d
			public static int vpi__bright_foreground_inverse_holo_light = 2131034157;
			
			// aapt resource value: 0x7f05002e
			public static int vpi__dark_theme = 2131034158;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			
			// aapt resource value: 0x7f060000
			public static int border_thickness = 2131099648;
			
			// aapt resource value: 0x7f060001
			public static int compat_button_inset_horizontal_material = 2131099649;
			
			// aapt resource value: 0x7f060002
			public static int compat_button_inset_vertical_material = 2131099650;
			
			// aapt resource value: 0x7f060003
			public static int compat_button_padding_horizontal_material = 2131099651;
			
			// aapt resource value: 0x7f060004
			public static int compat_button_padding_vertical_material = 2131099652;
			
			// aapt resource value: 0x7f060005
			public static int compat_control_corner_material = 2131099653;
			
			// aapt resource value: 0x7f060006
			public static int default_bullet_indicator_radius = 2131099654;
			
			// aapt resource value: 0x7f060007
			public static int default_bullet_indicator_stroke_width = 2131099655;
			
			// aapt resource value: 0x7f060008
			public static int notification_action_icon_size = 2131099656;
			
			// aapt resource value: 0x7f060009
			public static int notification_action_text_size = 2131099657;
			
			// aapt resource value: 0x7f06000a
			public static int notification_big_circle_margin = 2131099658;
			
			// aapt resource value: 0x7f06000b
			public static int notification_content_margin_start = 2131099659;
			
			// aapt resource value: 0x7f06000c
			public static int notification_large_icon_height = 2131099660;
			
			// aapt resource value: 0x7f06000d
			public static int notification_large_icon_width = 2131099661;
			
			// aapt resource value: 0x7f06000e
			public static int notification_main_column_padding_top = 2131099662;
			
			// aapt resource value: 0x7f06000f
			public static int notification_media_narrow_margin = 2131099663;
			
			// aapt resource value: 0x7f060010
			public static int notification_right_icon_size = 2131099664;
			
			// aapt resource value: 0x7f060011
			public static int notification_right_side_padding_top = 2131099665;
			
			// aapt resource value: 0x7f060012
			public static int notification_small_icon_background_padding = 2131099666;
			
			// aapt resource value: 0x7f060013
			public static int notification_small_icon_size_as_large = 2131099667;
			
			// aapt resource value: 0x7f060014
			public static int notification_subtext_size = 2131099668;
			
			// aapt resource value: 0x7f060015
			public static int notification_top_pad = 2131099669;
			
			// aapt resource value: 0x7f060016
			public static int notification_top_pad_large_text = 2131099670;
			
			// aapt resource value: 0x7f060017
			public static int ptr_progress_bar_stroke_width = 2131099671;
			
			// aapt resource value: 0x7f060018
			public static int spb_default_stroke_separator_length = 2131099672;
			
			// aapt resource value: 0x7f060019
			public static int spb_default_stroke_width = 2131099673;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f070000
			public static int bg = 2131165184;
			
			// aapt resource value: 0x7f070001
			public static int btn_check_off_focused_holo_dark = 2131165185;
			
			// aapt resource value: 0x7f070002
			public static int btn_check_on_pressed_holo_dark = 2131165186;
			
			// aapt resource value: 0x7f070008
			public static int buttoncolors = 2131165192;
			
			// aapt resource value: 0x7f070009
			public static int buttonstates = 2131165193;
			
			// aapt resource value: 0x7f070003
			public static int button_default = 2131165187;
			
			// aapt resource value: 0x7f070004
			public static int button_has_event = 2131165188;
			
			// aapt resource value: 0x7f070005
			public static int button_pressed = 2131165189;
			
			// aapt resource value: 0x7f070006
			public static int button_selected = 2131165190;
			
			// aapt resource value: 0x7f070007
			public static int button_today = 2131165191;
			
			// aapt resource value: 0x7f07000a
			public static int close_black_android = 2131165194;
			
			// aapt resource value: 0x7f07000b
			public static int close_white_android = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public static int common_full_open_on_phone = 2131165196;
			
			// aapt resource value: 0x7f07000d
			public static int common_google_signin_btn_icon_dark = 2131165197;
			
			// aapt resource value: 0x7f07000e
			public static int common_google_signin_btn_icon_dark_focused = 2131165198;
			
			// aapt resource value: 0x7f07000f
			public static int common_google_signin_btn_icon_dark_normal = 2131165199;
			
			// aapt resource value: 0x7f070010
			public static int common_google_signin_btn_icon_dark_normal_background = 2131165200;
			
			// aapt resource value: 0x7f070011
			public static int common_google_signin_btn_icon_disabled = 2131165201;
			
			// aapt resource value: 0x7f070012
			public static int common_google_signin_btn_icon_light = 2131165202;
			
			// aapt resource value: 0x7f070013
			public static int common_google_signin_btn_icon_light_focused = 2131165203;
			
			// aapt resource value: 0x7f070014
			public static int common_google_signin_btn_icon_light_normal = 2131165204;
			
			// aapt resource value: 0x7f070015
			public static int common_google_signin_btn_icon_light_normal_background = 2131165205;
			
			// aapt resource value: 0x7f070016
			public static int common_google_signin_btn_text_dark = 2131165206;
			
			// aapt resource value: 0x7f070017
			public static int common_google_signin_btn_text_dark_focused = 2131165207;
			
			// aapt resource value: 0x7f070018
			public static int common_google_signin_btn_text_dark_normal = 2131165208;
			
			// aapt resource value: 0x7f070019
			public static int common_google_signin_btn_text_dark_normal_background = 2131165209;
			
			// aapt resource value: 0x7f07001a
			public static int common_google_signin_btn_text_disabled = 2131165210;
			
			// aapt resource value: 0x7f07001b
			public static int common_google_signin_btn_text_light = 2131165211;
			
			// aapt resource value: 0x7f07001c
			public static int common_google_signin_btn_text_light_focused = 2131165212;
			
			// aapt resource value: 0x7f07001d
			public static int common_google_signin_btn_text_light_normal = 2131165213;
			
			// aapt resource value: 0x7f07001e
			public static int common_google_signin_btn_text_light_normal_background = 2131165214;
			
			// aapt resource value: 0x7f07001f
			public static int ff_large = 2131165215;
			
			// aapt resource value: 0x7f070020
			public static int googleg_disabled_color_18 = 2131165216;
			
			// aapt resource value: 0x7f070021
			public static int googleg_standard_color_18 = 2131165217;
			
			// aapt resource value: 0x7f070022
			public static int hf_large = 2131165218;
			
			// aapt resource value: 0x7f070023
			public static int ic_drawer = 2131165219;
			
			// aapt resource value: 0x7f070024
			public static int icon = 2131165220;
			
			// aapt resource value: 0x7f070025
			public static int left = 2131165221;
			
			// aapt resource value: 0x7f070026
			public static int leftdrawershadow = 2131165222;
			
			// aapt resource value: 0x7f070027
			public static int nf_large = 2131165223;
			
			// aapt resource value: 0x7f070028
			public static int notification_action_background = 2131165224;
			
			// aapt resource value: 0x7f070029
			public static int notification_bg = 2131165225;
			
			// aapt resource value: 0x7f07002a
			public static int notification_bg_low = 2131165226;
			
			// aapt resource value: 0x7f07002b
			public static int notification_bg_low_normal = 2131165227;
			
			// aapt resource value: 0x7f07002c
			public static int notification_bg_low_pressed = 2131165228;
			
			// aapt resource value: 0x7f07002d
			public static int notification_bg_normal = 2131165229;
			
			// aapt resource value: 0x7f07002e
			public static int notification_bg_normal_pressed = 2131165230;
			
			// aapt resource value: 0x7f07002f
			public static int notification_icon_background = 2131165231;
			
			// aapt resource value: 0x7f070030
			public static int notification_template_icon_bg = 2131165232;
			
			// aapt resource value: 0x7f070031
			public static int notification_template_icon_low_bg = 2131165233;
			
			// aapt resource value: 0x7f070032
			public static int notification_tile_bg = 2131165234;
			
			// aapt resource value: 0x7f070033
			public static int notify_panel_notification_icon_bg = 2131165235;
			
			// aapt resource value: 0x7f070034
			public static int rating_bar_selector_large = 2131165236;
			
			// aapt resource value: 0x7f070035
			public static int right = 2131165237;
			
			// aapt resource value: 0x7f070036
			public static int rightdrawershadow = 2131165238;
			
			// aapt resource value: 0x7f070037
			public static int roundedcorner_checked = 2131165239;
			
			// aapt resource value: 0x7f070038
			public static int roundedcorner_default = 2131165240;
			
			// aapt resource value: 0x7f070039
			public static int roundedcorner_pressed = 2131165241;
			
			// aapt resource value: 0x7f07003a
			public static int roundedselector = 2131165242;
			
			// aapt resource value: 0x7f07003b
			public static int toast_frame_holo = 2131165243;
			
			// aapt resource value: 0x7f07003c
			public static int vpi__tab_indicator = 2131165244;
			
			// aapt resource value: 0x7f07003d
			public static int vpi__tab_selected_focused_holo = 2131165245;
			
			// aapt resource value: 0x7f07003e
			public static int vpi__tab_selected_holo = 2131165246;
			
			// aapt resource value: 0x7f07003f
			public static int vpi__tab_selected_pressed_holo = 2131165247;
			
			// aapt resource value: 0x7f070040
			public static int vpi__tab_unselected_focused_holo = 2131165248;
			
			// aapt resource value: 0x7f070041
			public static int vpi__tab_unselected_holo = 2131165249;
			
			// aapt resource value: 0x7f070042
			public static int vpi__tab_unselected_pressed_holo = 2131165250;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f08005e
			public static int action0 = 2131230814;
			
			// aapt resource value: 0x7f080063
			public static int actions = 2131230819;
			
			// aapt resource value: 0x7f08005f
			public static int action_container = 2131230815;
			
			// aapt resource value: 0x7f080060
			public static int action_divider = 2131230816;
			
			// aapt resource value: 0x7f080061
			public static int action_image = 2131230817;
			
			// aapt resource value: 0x7f080062
			public static int action_text = 2131230818;
			
			// aapt resource value: 0x7f080064
			public static int adjust_height = 2131230820;
			
			// aapt resource value: 0x7f080065
			public static int adjust_width = 2131230821;
			
			// aapt resource value: 0x7f080066
			public static int @async = 2131230822;
			
			// aapt resource value: 0x7f080067
			public static int auto = 2131230823;
			
			// aapt resource value: 0x7f080000
			public static int Bevel = 2131230720;
			
			// aapt resource value: 0x7f080068
			public static int blocking = 2131230824;
			
			// aapt resource value: 0x7f080001
			public static int Bold = 2131230721;
			
			// aapt resource value: 0x7f080002
			public static int BoldItalic = 2131230722;
			
			// aapt resource value: 0x7f080003
			public static int BulletPageIndicator = 2131230723;
			
			// aapt resource value: 0x7f080004
			public static int Butt = 2131230724;
			
			// aapt resource value: 0x7f080005
			public static int ButtonContainer = 2131230725;
			
			// aapt resource value: 0x7f080006
			public static int ButtonWidget = 2131230726;
			
			// aapt resource value: 0x7f080007
			public static int CalendarDayText = 2131230727;
			
			// aapt resource value: 0x7f080008
			public static int CalendarItemText = 2131230728;
			
			// aapt resource value: 0x7f080009
			public static int CalendarRow = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public static int CalendarTable = 2131230730;
			
			// aapt resource value: 0x7f080069
			public static int cancel_action = 2131230825;
			
			// aapt resource value: 0x7f08000b
			public static int CaptionTextView = 2131230731;
			
			// aapt resource value: 0x7f08006a
			public static int center_frame = 2131230826;
			
			// aapt resource value: 0x7f08000c
			public static int CheckBoxWidget = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public static int ChildNavigationDetail = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public static int ChildNavigationImage = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public static int ChildNavigationLayout = 2131230735;
			
			// aapt resource value: 0x7f080010
			public static int ChildNavigationText = 2131230736;
			
			// aapt resource value: 0x7f080011
			public static int ChoiceInput = 2131230737;
			
			// aapt resource value: 0x7f08006b
			public static int chronometer = 2131230827;
			
			// aapt resource value: 0x7f080012
			public static int ClearTextView = 2131230738;
			
			// aapt resource value: 0x7f080013
			public static int ContentContainer = 2131230739;
			
			// aapt resource value: 0x7f080014
			public static int ContentSeparator = 2131230740;
			
			// aapt resource value: 0x7f080015
			public static int ControlsPlaceholder = 2131230741;
			
			// aapt resource value: 0x7f08006c
			public static int dark = 2131230828;
			
			// aapt resource value: 0x7f080016
			public static int DatePickerWidget = 2131230742;
			
			// aapt resource value: 0x7f080017
			public static int DateTimePickerDateWidget = 2131230743;
			
			// aapt resource value: 0x7f080018
			public static int DateTimePickerTextView = 2131230744;
			
			// aapt resource value: 0x7f080019
			public static int DateTimePickerTimeWidget = 2131230745;
			
			// aapt resource value: 0x7f08006d
			public static int decrease_button = 2131230829;
			
			// aapt resource value: 0x7f08006e
			public static int detailFrame = 2131230830;
			
			// aapt resource value: 0x7f08001a
			public static int DetailTextLabel = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public static int DialogFirstSeparator = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public static int DialogNegativeButton = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public static int DialogNeutralButton = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public static int DialogPositiveButton = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public static int DialogRoot = 2131230751;
			
			// aapt resource value: 0x7f080020
			public static int DialogSecondSeparator = 2131230752;
			
			// aapt resource value: 0x7f08006f
			public static int drawer_layout = 2131230831;
			
			// aapt resource value: 0x7f080021
			public static int EditorContainer = 2131230753;
			
			// aapt resource value: 0x7f080070
			public static int end_padder = 2131230832;
			
			// aapt resource value: 0x7f080022
			public static int FloatingLayout = 2131230754;
			
			// aapt resource value: 0x7f080023
			public static int FooterLayout = 2131230755;
			
			// aapt resource value: 0x7f080024
			public static int FooterText = 2131230756;
			
			// aapt resource value: 0x7f080071
			public static int forever = 2131230833;
			
			// aapt resource value: 0x7f080025
			public static int FormContainer = 2131230757;
			
			// aapt resource value: 0x7f080026
			public static int FormPlaceholder = 2131230758;
			
			// aapt resource value: 0x7f080027
			public static int FormScrollView = 2131230759;
			
			// aapt resource value: 0x7f080072
			public static int form_list_fragment_1 = 2131230834;
			
			// aapt resource value: 0x7f080073
			public static int form_list_fragment_10 = 2131230835;
			
			// aapt resource value: 0x7f080074
			public static int form_list_fragment_2 = 2131230836;
			
			// aapt resource value: 0x7f080075
			public static int form_list_fragment_3 = 2131230837;
			
			// aapt resource value: 0x7f080076
			public static int form_list_fragment_4 = 2131230838;
			
			// aapt resource value: 0x7f080077
			public static int form_list_fragment_5 = 2131230839;
			
			// aapt resource value: 0x7f080078
			public static int form_list_fragment_6 = 2131230840;
			
			// aapt resource value: 0x7f080079
			public static int form_list_fragment_7 = 2131230841;
			
			// aapt resource value: 0x7f08007a
			public static int form_list_fragment_8 = 2131230842;
			
			// aapt resource value: 0x7f08007b
			public static int form_list_fragment_9 = 2131230843;
			
			// aapt resource value: 0x7f08007c
			public static int fragmentActivityLayout = 2131230844;
			
			// aapt resource value: 0x7f08007d
			public static int fragmentBody = 2131230845;
			
			// aapt resource value: 0x7f08007e
			public static int fragmentFooter = 2131230846;
			
			// aapt resource value: 0x7f08007f
			public static int fragmentHeader = 2131230847;
			
			// aapt resource value: 0x7f080028
			public static int GridView = 2131230760;
			
			// aapt resource value: 0x7f080029
			public static int HeaderLayout = 2131230761;
			
			// aapt resource value: 0x7f08002a
			public static int HeaderSeparator = 2131230762;
			
			// aapt resource value: 0x7f08002b
			public static int HeaderText = 2131230763;
			
			// aapt resource value: 0x7f080080
			public static int horizontal = 2131230848;
			
			// aapt resource value: 0x7f080081
			public static int hybrid = 2131230849;
			
			// aapt resource value: 0x7f08002c
			public static int HyperlinkDetail = 2131230764;
			
			// aapt resource value: 0x7f08002d
			public static int HyperlinkImage = 2131230765;
			
			// aapt resource value: 0x7f08002e
			public static int HyperlinkLayout = 2131230766;
			
			// aapt resource value: 0x7f08002f
			public static int HyperlinkText = 2131230767;
			
			// aapt resource value: 0x7f080082
			public static int icon = 2131230850;
			
			// aapt resource value: 0x7f080083
			public static int icon_group = 2131230851;
			
			// aapt resource value: 0x7f080084
			public static int icon_only = 2131230852;
			
			// aapt resource value: 0x7f080085
			public static int image = 2131230853;
			
			// aapt resource value: 0x7f080030
			public static int ImageContainer = 2131230768;
			
			// aapt resource value: 0x7f080031
			public static int ImagePlaceholder = 2131230769;
			
			// aapt resource value: 0x7f080032
			public static int ImageTextView = 2131230770;
			
			// aapt resource value: 0x7f080033
			public static int ImageView = 2131230771;
			
			// aapt resource value: 0x7f080086
			public static int increase_button = 2131230854;
			
			// aapt resource value: 0x7f080087
			public static int info = 2131230855;
			
			// aapt resource value: 0x7f080034
			public static int InnerLayout = 2131230772;
			
			// aapt resource value: 0x7f080088
			public static int inside = 2131230856;
			
			// aapt resource value: 0x7f080035
			public static int InternalSeekBar = 2131230773;
			
			// aapt resource value: 0x7f080036
			public static int IntersoftCalendar = 2131230774;
			
			// aapt resource value: 0x7f080089
			public static int italic = 2131230857;
			
			// aapt resource value: 0x7f080037
			public static int Italic = 2131230775;
			
			// aapt resource value: 0x7f08008a
			public static int left_frame = 2131230858;
			
			// aapt resource value: 0x7f08008b
			public static int left_navdrawer = 2131230859;
			
			// aapt resource value: 0x7f08008c
			public static int light = 2131230860;
			
			// aapt resource value: 0x7f080038
			public static int Line = 2131230776;
			
			// aapt resource value: 0x7f08008d
			public static int line1 = 2131230861;
			
			// aapt resource value: 0x7f08008e
			public static int line3 = 2131230862;
			
			// aapt resource value: 0x7f08008f
			public static int listContainer = 2131230863;
			
			// aapt resource value: 0x7f080090
			public static int listViewFooter = 2131230864;
			
			// aapt resource value: 0x7f080091
			public static int listViewHeader = 2131230865;
			
			// aapt resource value: 0x7f080092
			public static int listViewProgressbar = 2131230866;
			
			// aapt resource value: 0x7f080093
			public static int maincontent_navdrawer = 2131230867;
			
			// aapt resource value: 0x7f080039
			public static int Map = 2131230777;
			
			// aapt resource value: 0x7f080094
			public static int masterFrame = 2131230868;
			
			// aapt resource value: 0x7f080095
			public static int media_actions = 2131230869;
			
			// aapt resource value: 0x7f080096
			public static int message_box = 2131230870;
			
			// aapt resource value: 0x7f08003a
			public static int Miter = 2131230778;
			
			// aapt resource value: 0x7f08003b
			public static int MonthText = 2131230779;
			
			// aapt resource value: 0x7f08003c
			public static int Navigation = 2131230780;
			
			// aapt resource value: 0x7f08003d
			public static int NextMonthButton = 2131230781;
			
			// aapt resource value: 0x7f080097
			public static int none = 2131230871;
			
			// aapt resource value: 0x7f08003e
			public static int None = 2131230782;
			
			// aapt resource value: 0x7f08003f
			public static int Normal = 2131230783;
			
			// aapt resource value: 0x7f080098
			public static int normal = 2131230872;
			
			// aapt resource value: 0x7f080099
			public static int notification_background = 2131230873;
			
			// aapt resource value: 0x7f08009a
			public static int notification_main_column = 2131230874;
			
			// aapt resource value: 0x7f08009b
			public static int notification_main_column_container = 2131230875;
			
			// aapt resource value: 0x7f080040
			public static int NumericStepper = 2131230784;
			
			// aapt resource value: 0x7f08009c
			public static int numeric_box = 2131230876;
			
			// aapt resource value: 0x7f08009d
			public static int outside = 2131230877;
			
			// aapt resource value: 0x7f080041
			public static int PageIndicatorContainer = 2131230785;
			
			// aapt resource value: 0x7f080042
			public static int PagerTabStrip = 2131230786;
			
			// aapt resource value: 0x7f08009e
			public static int parallax_image = 2131230878;
			
			// aapt resource value: 0x7f080043
			public static int PreviousMonthButton = 2131230787;
			
			// aapt resource value: 0x7f08009f
			public static int progressContainer = 2131230879;
			
			// aapt resource value: 0x7f0800a0
			public static int progress_bar = 2131230880;
			
			// aapt resource value: 0x7f0800a1
			public static int ptr_content = 2131230881;
			
			// aapt resource value: 0x7f0800a2
			public static int ptr_progress = 2131230882;
			
			// aapt resource value: 0x7f0800a3
			public static int ptr_text = 2131230883;
			
			// aapt resource value: 0x7f080044
			public static int RatingBar = 2131230788;
			
			// aapt resource value: 0x7f0800a4
			public static int right_button = 2131230884;
			
			// aapt resource value: 0x7f0800a5
			public static int right_frame = 2131230885;
			
			// aapt resource value: 0x7f0800a6
			public static int right_icon = 2131230886;
			
			// aapt resource value: 0x7f0800a7
			public static int right_navdrawer = 2131230887;
			
			// aapt resource value: 0x7f0800a8
			public static int right_side = 2131230888;
			
			// aapt resource value: 0x7f080045
			public static int Round = 2131230789;
			
			// aapt resource value: 0x7f0800a9
			public static int satellite = 2131230889;
			
			// aapt resource value: 0x7f080046
			public static int SelectionWidget = 2131230790;
			
			// aapt resource value: 0x7f0800aa
			public static int shared_image = 2131230890;
			
			// aapt resource value: 0x7f080047
			public static int SignatureCanvas = 2131230791;
			
			// aapt resource value: 0x7f080048
			public static int SignaturePad = 2131230792;
			
			// aapt resource value: 0x7f080049
			public static int SignatureRelativeLayout = 2131230793;
			
			// aapt resource value: 0x7f0800ab
			public static int spb_interpolator_accelerate = 2131230891;
			
			// aapt resource value: 0x7f0800ac
			public static int spb_interpolator_acceleratedecelerate = 2131230892;
			
			// aapt resource value: 0x7f0800ad
			public static int spb_interpolator_decelerate = 2131230893;
			
			// aapt resource value: 0x7f0800ae
			public static int spb_interpolator_linear = 2131230894;
			
			// aapt resource value: 0x7f08004a
			public static int SpinnerWidget = 2131230794;
			
			// aapt resource value: 0x7f08004b
			public static int Square = 2131230795;
			
			// aapt resource value: 0x7f0800af
			public static int standard = 2131230895;
			
			// aapt resource value: 0x7f08004c
			public static int Standard = 2131230796;
			
			// aapt resource value: 0x7f0800b0
			public static int status_bar_latest_event_content = 2131230896;
			
			// aapt resource value: 0x7f08004d
			public static int StripPageIndicator = 2131230797;
			
			// aapt resource value: 0x7f0800b1
			public static int subtitle = 2131230897;
			
			// aapt resource value: 0x7f08004e
			public static int SubtitleTextView = 2131230798;
			
			// aapt resource value: 0x7f08004f
			public static int Switch = 2131230799;
			
			// aapt resource value: 0x7f080050
			public static int TabContainer = 2131230800;
			
			// aapt resource value: 0x7f080051
			public static int TabIcon = 2131230801;
			
			// aapt resource value: 0x7f080052
			public static int TabPageIndicator = 2131230802;
			
			// aapt resource value: 0x7f080053
			public static int TabTitle = 2131230803;
			
			// aapt resource value: 0x7f0800b2
			public static int terrain = 2131230898;
			
			// aapt resource value: 0x7f0800b3
			public static int text = 2131230899;
			
			// aapt resource value: 0x7f080054
			public static int Text1 = 2131230804;
			
			// aapt resource value: 0x7f080055
			public static int Text2 = 2131230805;
			
			// aapt resource value: 0x7f0800b4
			public static int text2 = 2131230900;
			
			// aapt resource value: 0x7f0800b5
			public static int time = 2131230901;
			
			// aapt resource value: 0x7f080056
			public static int TimePickerWidget = 2131230806;
			
			// aapt resource value: 0x7f0800b6
			public static int title = 2131230902;
			
			// aapt resource value: 0x7f080057
			public static int TitleContainer = 2131230807;
			
			// aapt resource value: 0x7f080058
			public static int TitleText = 2131230808;
			
			// aapt resource value: 0x7f080059
			public static int TitleTextLabel = 2131230809;
			
			// aapt resource value: 0x7f08005a
			public static int TitleTextView = 2131230810;
			
			// aapt resource value: 0x7f08005b
			public static int ValueText = 2131230811;
			
			// aapt resource value: 0x7f0800b7
			public static int vertical = 2131230903;
			
			// aapt resource value: 0x7f08005c
			public static int ViewPager = 2131230812;
			
			// aapt resource value: 0x7f08005d
			public static int ViewSlider = 2131230813;
			
			// aapt resource value: 0x7f0800b8
			public static int wide = 2131230904;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			
			// aapt resource value: 0x7f090000
			public static int cancel_button_image_alpha = 2131296256;
			
			// aapt resource value: 0x7f090001
			public static int default_bullet_indicator_orientation = 2131296257;
			
			// aapt resource value: 0x7f090002
			public static int default_strip_indicator_fade_delay = 2131296258;
			
			// aapt resource value: 0x7f090003
			public static int default_strip_indicator_fade_length = 2131296259;
			
			// aapt resource value: 0x7f090004
			public static int google_play_services_version = 2131296260;
			
			// aapt resource value: 0x7f090005
			public static int spb_default_interpolator = 2131296261;
			
			// aapt resource value: 0x7f090006
			public static int spb_default_sections_count = 2131296262;
			
			// aapt resource value: 0x7f090007
			public static int status_bar_notification_info_maxnum = 2131296263;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Interpolator
		{
			
			// aapt resource value: 0x7f0a0000
			public static int accelerate_quad = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public static int decelerate_quad = 2131361793;
			
			static Interpolator()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f0b0000
			public static int activitylargeindicator = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public static int activitysmallindicator = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public static int activitytranslucentindicator = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public static int bulletpageindicator = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public static int buttonwidget = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public static int calendardayitemlayout = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public static int calendardayslayout = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public static int calendargridlayout = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public static int calendaritemlayout = 2131427336;
			
			// aapt resource value: 0x7f0b0009
			public static int calendarlayout = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public static int calendarrowlayout = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public static int checkboxwidget = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public static int childnavigationwidget = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public static int datepickerwidget = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public static int datetimepickerlayout = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public static int datetimepickerwidget = 2131427343;
			
			// aapt resource value: 0x7f0b0011
			public static int defaultSignaturePadLayout = 2131427345;
			
			// aapt resource value: 0x7f0b0010
			public static int default_header = 2131427344;
			
			// aapt resource value: 0x7f0b0012
			public static int dialoglayout = 2131427346;
			
			// aapt resource value: 0x7f0b0013
			public static int dialoglayout_edge = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public static int dialoglayout_fullscreen = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public static int edittextwidget = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public static int form = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public static int formlayout = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public static int formlayoutdetailonly = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public static int formlayoutleftdetail = 2131427353;
			
			// aapt resource value: 0x7f0b001a
			public static int formlayoutrightdetail = 2131427354;
			
			// aapt resource value: 0x7f0b001b
			public static int formlayoutrowdetail = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public static int formsectionlayout = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public static int formseparator = 2131427357;
			
			// aapt resource value: 0x7f0b001e
			public static int fragmentactivitylayout = 2131427358;
			
			// aapt resource value: 0x7f0b001f
			public static int gridcontent = 2131427359;
			
			// aapt resource value: 0x7f0b0020
			public static int hyperlinkwidget = 2131427360;
			
			// aapt resource value: 0x7f0b0021
			public static int imagepickerwidget = 2131427361;
			
			// aapt resource value: 0x7f0b0022
			public static int imageviewwidget = 2131427362;
			
			// aapt resource value: 0x7f0b0023
			public static int imagewidget = 2131427363;
			
			// aapt resource value: 0x7f0b0024
			public static int listgroupsectionheaderlayout = 2131427364;
			
			// aapt resource value: 0x7f0b0025
			public static int listgroupsectionlayout = 2131427365;
			
			// aapt resource value: 0x7f0b0026
			public static int listviewfooterlayout = 2131427366;
			
			// aapt resource value: 0x7f0b0027
			public static int listviewheaderlayout = 2131427367;
			
			// aapt resource value: 0x7f0b0028
			public static int listviewprogressbarlayout = 2131427368;
			
			// aapt resource value: 0x7f0b0029
			public static int listviewwidgetlayout = 2131427369;
			
			// aapt resource value: 0x7f0b002a
			public static int maincontainer = 2131427370;
			
			// aapt resource value: 0x7f0b002b
			public static int mapinfowindowlayout = 2131427371;
			
			// aapt resource value: 0x7f0b002c
			public static int maplayout = 2131427372;
			
			// aapt resource value: 0x7f0b002d
			public static int masterdetailfragmentlayout = 2131427373;
			
			// aapt resource value: 0x7f0b002e
			public static int messageinputviewlayout = 2131427374;
			
			// aapt resource value: 0x7f0b002f
			public static int navigationdrawerlayout = 2131427375;
			
			// aapt resource value: 0x7f0b0030
			public static int notification_action = 2131427376;
			
			// aapt resource value: 0x7f0b0031
			public static int notification_action_tombstone = 2131427377;
			
			// aapt resource value: 0x7f0b0032
			public static int notification_media_action = 2131427378;
			
			// aapt resource value: 0x7f0b0033
			public static int notification_media_cancel_action = 2131427379;
			
			// aapt resource value: 0x7f0b0034
			public static int notification_template_big_media = 2131427380;
			
			// aapt resource value: 0x7f0b0035
			public static int notification_template_big_media_custom = 2131427381;
			
			// aapt resource value: 0x7f0b0036
			public static int notification_template_big_media_narrow = 2131427382;
			
			// aapt resource value: 0x7f0b0037
			public static int notification_template_big_media_narrow_custom = 2131427383;
			
			// aapt resource value: 0x7f0b0038
			public static int notification_template_custom_big = 2131427384;
			
			// aapt resource value: 0x7f0b0039
			public static int notification_template_icon_group = 2131427385;
			
			// aapt resource value: 0x7f0b003a
			public static int notification_template_lines_media = 2131427386;
			
			// aapt resource value: 0x7f0b003b
			public static int notification_template_media = 2131427387;
			
			// aapt resource value: 0x7f0b003c
			public static int notification_template_media_custom = 2131427388;
			
			// aapt resource value: 0x7f0b003d
			public static int notification_template_part_chronometer = 2131427389;
			
			// aapt resource value: 0x7f0b003e
			public static int notification_template_part_time = 2131427390;
			
			// aapt resource value: 0x7f0b003f
			public static int numericstepperlayout = 2131427391;
			
			// aapt resource value: 0x7f0b0040
			public static int numericstepperwidget = 2131427392;
			
			// aapt resource value: 0x7f0b0041
			public static int paralax_image = 2131427393;
			
			// aapt resource value: 0x7f0b0042
			public static int radiobuttonwidget = 2131427394;
			
			// aapt resource value: 0x7f0b0043
			public static int rating_bar_widget = 2131427395;
			
			// aapt resource value: 0x7f0b0044
			public static int roundedbuttonlayout = 2131427396;
			
			// aapt resource value: 0x7f0b0045
			public static int sectionimageswithfieldslayout = 2131427397;
			
			// aapt resource value: 0x7f0b0046
			public static int sectionlayout = 2131427398;
			
			// aapt resource value: 0x7f0b0047
			public static int seekbarwidget = 2131427399;
			
			// aapt resource value: 0x7f0b0048
			public static int selectionwidget = 2131427400;
			
			// aapt resource value: 0x7f0b0049
			public static int signaturePadWidget = 2131427401;
			
			// aapt resource value: 0x7f0b004a
			public static int simplegriditem = 2131427402;
			
			// aapt resource value: 0x7f0b004b
			public static int simpleimageitem = 2131427403;
			
			// aapt resource value: 0x7f0b004c
			public static int simplelistviewwidget1 = 2131427404;
			
			// aapt resource value: 0x7f0b004d
			public static int simplelistviewwidget2 = 2131427405;
			
			// aapt resource value: 0x7f0b004e
			public static int simplelistviewwidgetimage = 2131427406;
			
			// aapt resource value: 0x7f0b004f
			public static int spinnerdropdownitemlayout = 2131427407;
			
			// aapt resource value: 0x7f0b0050
			public static int spinnerlayout = 2131427408;
			
			// aapt resource value: 0x7f0b0051
			public static int spinnerwidget = 2131427409;
			
			// aapt resource value: 0x7f0b0052
			public static int strippageindicator = 2131427410;
			
			// aapt resource value: 0x7f0b0053
			public static int switchwidget = 2131427411;
			
			// aapt resource value: 0x7f0b0054
			public static int tabcontainer = 2131427412;
			
			// aapt resource value: 0x7f0b0055
			public static int tabfragmentlayout = 2131427413;
			
			// aapt resource value: 0x7f0b0056
			public static int tablecellleftdetail = 2131427414;
			
			// aapt resource value: 0x7f0b0057
			public static int tablecellrightdetail = 2131427415;
			
			// aapt resource value: 0x7f0b0058
			public static int tablecellsubtitle = 2131427416;
			
			// aapt resource value: 0x7f0b0059
			public static int tablecellsubtitlewithimage = 2131427417;
			
			// aapt resource value: 0x7f0b005a
			public static int textfieldview = 2131427418;
			
			// aapt resource value: 0x7f0b005b
			public static int textwidget = 2131427419;
			
			// aapt resource value: 0x7f0b005c
			public static int timepickerwidget = 2131427420;
			
			// aapt resource value: 0x7f0b005d
			public static int toast = 2131427421;
			
			// aapt resource value: 0x7f0b005e
			public static int toastlayout = 2131427422;
			
			// aapt resource value: 0x7f0b005f
			public static int toastshadow = 2131427423;
			
			// aapt resource value: 0x7f0b0060
			public static int toastshape = 2131427424;
			
			// aapt resource value: 0x7f0b0061
			public static int viewpagerindicatortab = 2131427425;
			
			// aapt resource value: 0x7f0b0062
			public static int viewpagerwithtab = 2131427426;
			
			// aapt resource value: 0x7f0b0063
			public static int viewpagerwithtabstrip = 2131427427;
			
			// aapt resource value: 0x7f0b0064
			public static int viewslider = 2131427428;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Raw
		{
			
			// aapt resource value: 0x7f0c0000
			public static int proxima = 2131492864;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f0d0000
			public static int Add = 2131558400;
			
			// aapt resource value: 0x7f0d0001
			public static int AddPhoto = 2131558401;
			
			// aapt resource value: 0x7f0d0002
			public static int Cancel = 2131558402;
			
			// aapt resource value: 0x7f0d0003
			public static int CheckAll = 2131558403;
			
			// aapt resource value: 0x7f0d0004
			public static int ChooseFromGallery = 2131558404;
			
			// aapt resource value: 0x7f0d0005
			public static int CloseDrawer = 2131558405;
			
			// aapt resource value: 0x7f0d0010
			public static int common_google_play_services_enable_button = 2131558416;
			
			// aapt resource value: 0x7f0d0011
			public static int common_google_play_services_enable_text = 2131558417;
			
			// aapt resource value: 0x7f0d0012
			public static int common_google_play_services_enable_title = 2131558418;
			
			// aapt resource value: 0x7f0d0013
			public static int common_google_play_services_install_button = 2131558419;
			
			// aapt resource value: 0x7f0d0014
			public static int common_google_play_services_install_text = 2131558420;
			
			// aapt resource value: 0x7f0d0015
			public static int common_google_play_services_install_title = 2131558421;
			
			// aapt resource value: 0x7f0d0016
			public static int common_google_play_services_notification_ticker = 2131558422;
			
			// aapt resource value: 0x7f0d0017
			public static int common_google_play_services_unknown_issue = 2131558423;
			
			// aapt resource value: 0x7f0d0018
			public static int common_google_play_services_unsupported_text = 2131558424;
			
			// aapt resource value: 0x7f0d0019
			public static int common_google_play_services_update_button = 2131558425;
			
			// aapt resource value: 0x7f0d001a
			public static int common_google_play_services_update_text = 2131558426;
			
			// aapt resource value: 0x7f0d001b
			public static int common_google_play_services_update_title = 2131558427;
			
			// aapt resource value: 0x7f0d001c
			public static int common_google_play_services_updating_text = 2131558428;
			
			// aapt resource value: 0x7f0d001d
			public static int common_google_play_services_wear_update_text = 2131558429;
			
			// aapt resource value: 0x7f0d001e
			public static int common_open_on_phone = 2131558430;
			
			// aapt resource value: 0x7f0d001f
			public static int common_signin_button_text = 2131558431;
			
			// aapt resource value: 0x7f0d0020
			public static int common_signin_button_text_long = 2131558432;
			
			// aapt resource value: 0x7f0d0006
			public static int Delete = 2131558406;
			
			// aapt resource value: 0x7f0d0007
			public static int DeleteImage = 2131558407;
			
			// aapt resource value: 0x7f0d0008
			public static int EditPhoto = 2131558408;
			
			// aapt resource value: 0x7f0d0021
			public static int library_name = 2131558433;
			
			// aapt resource value: 0x7f0d0009
			public static int More = 2131558409;
			
			// aapt resource value: 0x7f0d000a
			public static int OK = 2131558410;
			
			// aapt resource value: 0x7f0d000b
			public static int OpenDrawer = 2131558411;
			
			// aapt resource value: 0x7f0d0022
			public static int pull_to_refresh_pull_label = 2131558434;
			
			// aapt resource value: 0x7f0d0023
			public static int pull_to_refresh_refreshing_label = 2131558435;
			
			// aapt resource value: 0x7f0d0024
			public static int pull_to_refresh_release_label = 2131558436;
			
			// aapt resource value: 0x7f0d000c
			public static int Save = 2131558412;
			
			// aapt resource value: 0x7f0d000d
			public static int SelectImage = 2131558413;
			
			// aapt resource value: 0x7f0d0025
			public static int spb_default_speed = 2131558437;
			
			// aapt resource value: 0x7f0d0026
			public static int status_bar_notification_info_overflow = 2131558438;
			
			// aapt resource value: 0x7f0d000e
			public static int TakePhoto = 2131558414;
			
			// aapt resource value: 0x7f0d000f
			public static int UncheckAll = 2131558415;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f0e0000
			public static int BulletPageIndicator = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public static int CustomRatingBarStyle = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public static int GridItem = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public static int ISTheme_Holo = 2131623939;
			
			// aapt resource value: 0x7f0e0004
			public static int ISTheme_Holo_Light = 2131623940;
			
			// aapt resource value: 0x7f0e0005
			public static int IS_Widget_TextView = 2131623941;
			
			// aapt resource value: 0x7f0e0006
			public static int ListItem = 2131623942;
			
			// aapt resource value: 0x7f0e0007
			public static int PageIndicator = 2131623943;
			
			// aapt resource value: 0x7f0e0008
			public static int SignaturePadView_Default = 2131623944;
			
			// aapt resource value: 0x7f0e0009
			public static int SignaturePadView_Holo = 2131623945;
			
			// aapt resource value: 0x7f0e000a
			public static int SignaturePadView_Holo_Light = 2131623946;
			
			// aapt resource value: 0x7f0e000b
			public static int SmoothProgressBar = 2131623947;
			
			// aapt resource value: 0x7f0e000c
			public static int StripPageIndicator = 2131623948;
			
			// aapt resource value: 0x7f0e000d
			public static int TextAppearance_Compat_Notification = 2131623949;
			
			// aapt resource value: 0x7f0e000e
			public static int TextAppearance_Compat_Notification_Info = 2131623950;
			
			// aapt resource value: 0x7f0e000f
			public static int TextAppearance_Compat_Notification_Info_Media = 2131623951;
			
			// aapt resource value: 0x7f0e0010
			public static int TextAppearance_Compat_Notification_Line2 = 2131623952;
			
			// aapt resource value: 0x7f0e0011
			public static int TextAppearance_Compat_Notification_Line2_Media = 2131623953;
			
			// aapt resource value: 0x7f0e0012
			public static int TextAppearance_Compat_Notification_Media = 2131623954;
			
			// aapt resource value: 0x7f0e0013
			public static int TextAppearance_Compat_Notification_Time = 2131623955;
			
			// aapt resource value: 0x7f0e0014
			public static int TextAppearance_Compat_Notification_Time_Media = 2131623956;
			
			// aapt resource value: 0x7f0e0015
			public static int TextAppearance_Compat_Notification_Title = 2131623957;
			
			// aapt resource value: 0x7f0e0016
			public static int TextAppearance_Compat_Notification_Title_Media = 2131623958;
			
			// aapt resource value: 0x7f0e0017
			public static int TextAppearance_Custom_PtrHeader_Title = 2131623959;
			
			// aapt resource value: 0x7f0e0018
			public static int TextAppearance_Small = 2131623960;
			
			// aapt resource value: 0x7f0e0019
			public static int TextViewStyle = 2131623961;
			
			// aapt resource value: 0x7f0e001d
			public static int ThemeHoloLightDockEdge = 2131623965;
			
			// aapt resource value: 0x7f0e001a
			public static int Theme_Holo_CustomPtrHeader = 2131623962;
			
			// aapt resource value: 0x7f0e001b
			public static int Theme_PageIndicatorDefaults = 2131623963;
			
			// aapt resource value: 0x7f0e001c
			public static int Theme_SmoothProgressBarDefaults = 2131623964;
			
			// aapt resource value: 0x7f0e001e
			public static int Widget_Compat_NotificationActionContainer = 2131623966;
			
			// aapt resource value: 0x7f0e001f
			public static int Widget_Compat_NotificationActionText = 2131623967;
			
			// aapt resource value: 0x7f0e0020
			public static int Widget_Custom_PtrHeader = 2131623968;
			
			// aapt resource value: 0x7f0e0021
			public static int Widget_ProgressBar_PullToRefresh = 2131623969;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Styleable
		{
			
			// aapt resource value: { 0x7f030020,0x7f030029,0x7f030044,0x7f030045,0x7f030051,0x7f030054,0x7f030060,0x7f030061 }
			public static int[] BulletPageIndicator;
			
			// aapt resource value: 0
			public static int BulletPageIndicator_centered = 0;
			
			// aapt resource value: 1
			public static int BulletPageIndicator_fillColor = 1;
			
			// aapt resource value: 2
			public static int BulletPageIndicator_orientation = 2;
			
			// aapt resource value: 3
			public static int BulletPageIndicator_pageColor = 3;
			
			// aapt resource value: 4
			public static int BulletPageIndicator_radius = 4;
			
			// aapt resource value: 5
			public static int BulletPageIndicator_snap = 5;
			
			// aapt resource value: 6
			public static int BulletPageIndicator_strokeColor = 6;
			
			// aapt resource value: 7
			public static int BulletPageIndicator_strokeWidth = 7;
			
			// aapt resource value: { 0x7f03003b }
			public static int[] Calendar;
			
			// aapt resource value: { 0x7f030033,0x7f030038,0x7f030039 }
			public static int[] CalendarItem;
			
			// aapt resource value: 0
			public static int CalendarItem_hasEvent = 0;
			
			// aapt resource value: 1
			public static int CalendarItem_isCurrentMonth = 1;
			
			// aapt resource value: 2
			public static int CalendarItem_isToday = 2;
			
			// aapt resource value: 0
			public static int Calendar_itemInactiveStyle = 0;
			
			// aapt resource value: { 0x7f03002b,0x7f03002c,0x7f03002d,0x7f03002e,0x7f03002f,0x7f030030 }
			public static int[] FontFamily;
			
			// aapt resource value: { 0x7f03002a,0x7f030031,0x7f030032 }
			public static int[] FontFamilyFont;
			
			// aapt resource value: 0
			public static int FontFamilyFont_font = 0;
			
			// aapt resource value: 1
			public static int FontFamilyFont_fontStyle = 1;
			
			// aapt resource value: 2
			public static int FontFamilyFont_fontWeight = 2;
			
			// aapt resource value: 0
			public static int FontFamily_fontProviderAuthority = 0;
			
			// aapt resource value: 1
			public static int FontFamily_fontProviderCerts = 1;
			
			// aapt resource value: 2
			public static int FontFamily_fontProviderFetchStrategy = 2;
			
			// aapt resource value: 3
			public static int FontFamily_fontProviderFetchTimeout = 3;
			
			// aapt resource value: 4
			public static int FontFamily_fontProviderPackage = 4;
			
			// aapt resource value: 5
			public static int FontFamily_fontProviderQuery = 5;
			
			// aapt resource value: { 0x7f030000,0x7f030003,0x7f030004,0x7f030005,0x7f030006,0x7f03000b,0x7f03000c,0x7f03000f,0x7f030010 }
			public static int[] ListView;
			
			// aapt resource value: 0
			public static int ListView_AnimateOnNewItems = 0;
			
			// aapt resource value: 1
			public static int ListView_FastScrollLetters = 1;
			
			// aapt resource value: 2
			public static int ListView_FooterLayoutId = 2;
			
			// aapt resource value: 3
			public static int ListView_GroupItemLayoutId = 3;
			
			// aapt resource value: 4
			public static int ListView_HeaderLayoutId = 4;
			
			// aapt resource value: 5
			public static int ListView_InteractionMode = 5;
			
			// aapt resource value: 6
			public static int ListView_ItemLayoutId = 6;
			
			// aapt resource value: 7
			public static int ListView_ProgressBarId = 7;
			
			// aapt resource value: 8
			public static int ListView_ProgressBarLayoutId = 8;
			
			// aapt resource value: { 0x7f030022,0x7f030034,0x7f030035 }
			public static int[] LoadingImageView;
			
			// aapt resource value: 0
			public static int LoadingImageView_circleCrop = 0;
			
			// aapt resource value: 1
			public static int LoadingImageView_imageAspectRatio = 1;
			
			// aapt resource value: 2
			public static int LoadingImageView_imageAspectRatioAdjust = 2;
			
			// aapt resource value: { 0x7f030017,0x7f030019,0x7f03001a,0x7f03001b,0x7f03001c,0x7f03001d,0x7f03001e,0x7f03001f,0x7f03003c,0x7f03003d,0x7f03003e,0x7f03003f,0x7f030040,0x7f030041,0x7f030068,0x7f030069,0x7f03006a,0x7f03006b,0x7f03006c,0x7f03006d,0x7f03006e,0x7f03006f,0x7f030072 }
			public static int[] MapAttrs;
			
			// aapt resource value: 0
			public static int MapAttrs_ambientEnabled = 0;
			
			// aapt resource value: 1
			public static int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public static int MapAttrs_cameraMaxZoomPreference = 2;
			
			// aapt resource value: 3
			public static int MapAttrs_cameraMinZoomPreference = 3;
			
			// aapt resource value: 4
			public static int MapAttrs_cameraTargetLat = 4;
			
			// aapt resource value: 5
			public static int MapAttrs_cameraTargetLng = 5;
			
			// aapt resource value: 6
			public static int MapAttrs_cameraTilt = 6;
			
			// aapt resource value: 7
			public static int MapAttrs_cameraZoom = 7;
			
			// aapt resource value: 8
			public static int MapAttrs_latLngBoundsNorthEastLatitude = 8;
			
			// aapt resource value: 9
			public static int MapAttrs_latLngBoundsNorthEastLongitude = 9;
			
			// aapt resource value: 10
			public static int MapAttrs_latLngBoundsSouthWestLatitude = 10;
			
			// aapt resource value: 11
			public static int MapAttrs_latLngBoundsSouthWestLongitude = 11;
			
			// aapt resource value: 12
			public static int MapAttrs_liteMode = 12;
			
			// aapt resource value: 13
			public static int MapAttrs_mapType = 13;
			
			// aapt resource value: 14
			public static int MapAttrs_uiCompass = 14;
			
			// aapt resource value: 15
			public static int MapAttrs_uiMapToolbar = 15;
			
			// aapt resource value: 16
			public static int MapAttrs_uiRotateGestures = 16;
			
			// aapt resource value: 17
			public static int MapAttrs_uiScrollGestures = 17;
			
			// aapt resource value: 18
			public static int MapAttrs_uiTiltGestures = 18;
			
			// aapt resource value: 19
			public static int MapAttrs_uiZoomControls = 19;
			
			// aapt resource value: 20
			public static int MapAttrs_uiZoomGestures = 20;
			
			// aapt resource value: 21
			public static int MapAttrs_useViewLifecycle = 21;
			
			// aapt resource value: 22
			public static int MapAttrs_zOrderOnTop = 22;
			
			// aapt resource value: { 0x1010024,0x7f030042,0x7f030043,0x7f03005f }
			public static int[] NumericStepper;
			
			// aapt resource value: 0
			public static int NumericStepper_android_value = 0;
			
			// aapt resource value: 1
			public static int NumericStepper_maxValue = 1;
			
			// aapt resource value: 2
			public static int NumericStepper_minValue = 2;
			
			// aapt resource value: 3
			public static int NumericStepper_step = 3;
			
			// aapt resource value: { 0x7f030070,0x7f030071 }
			public static int[] PageIndicator;
			
			// aapt resource value: 0
			public static int PageIndicator_vpiBulletPageIndicatorStyle = 0;
			
			// aapt resource value: 1
			public static int PageIndicator_vpiStripPageIndicatorStyle = 1;
			
			// aapt resource value: { 0x7f030046,0x7f030047,0x7f030049,0x7f03004a,0x7f03004b,0x7f03004c,0x7f03004d,0x7f03004e,0x7f03004f }
			public static int[] PullToRefreshHeader;
			
			// aapt resource value: 0
			public static int PullToRefreshHeader_ptrHeaderBackground = 0;
			
			// aapt resource value: 1
			public static int PullToRefreshHeader_ptrHeaderHeight = 1;
			
			// aapt resource value: 2
			public static int PullToRefreshHeader_ptrHeaderTitleTextAppearance = 2;
			
			// aapt resource value: 3
			public static int PullToRefreshHeader_ptrProgressBarColor = 3;
			
			// aapt resource value: 4
			public static int PullToRefreshHeader_ptrProgressBarHeight = 4;
			
			// aapt resource value: 5
			public static int PullToRefreshHeader_ptrProgressBarStyle = 5;
			
			// aapt resource value: 6
			public static int PullToRefreshHeader_ptrPullText = 6;
			
			// aapt resource value: 7
			public static int PullToRefreshHeader_ptrRefreshingText = 7;
			
			// aapt resource value: 8
			public static int PullToRefreshHeader_ptrReleaseText = 8;
			
			// aapt resource value: { 0x7f030050 }
			public static int[] PullToRefreshView;
			
			// aapt resource value: 0
			public static int PullToRefreshView_ptrViewDelegateClass = 0;
			
			// aapt resource value: { 0x101011d,0x7f030024,0x7f030036,0x7f030037,0x7f03003a,0x7f030062,0x7f030063,0x7f030064,0x7f030065,0x7f030066,0x7f030067 }
			public static int[] RoundedButton;
			
			// aapt resource value: 0
			public static int RoundedButton_android_scaleType = 0;
			
			// aapt resource value: 1
			public static int RoundedButton_contentStyle = 1;
			
			// aapt resource value: 2
			public static int RoundedButton_imageBackground = 2;
			
			// aapt resource value: 3
			public static int RoundedButton_imageSrc = 3;
			
			// aapt resource value: 4
			public static int RoundedButton_isToggle = 4;
			
			// aapt resource value: 5
			public static int RoundedButton_subtitleColor = 5;
			
			// aapt resource value: 6
			public static int RoundedButton_subtitleText = 6;
			
			// aapt resource value: 7
			public static int RoundedButton_subtitleTextSize = 7;
			
			// aapt resource value: 8
			public static int RoundedButton_titleColor = 8;
			
			// aapt resource value: 9
			public static int RoundedButton_titleText = 9;
			
			// aapt resource value: 10
			public static int RoundedButton_titleTextSize = 10;
			
			// aapt resource value: { 0x7f030025 }
			public static int[] RoundedImageView;
			
			// aapt resource value: 0
			public static int RoundedImageView_cornerRadius = 0;
			
			// aapt resource value: { 0x7f030001,0x7f030002,0x7f030007,0x7f030008,0x7f030009,0x7f03000a,0x7f03000d,0x7f03000e,0x7f030012,0x7f030013,0x7f030014,0x7f030015,0x7f030016 }
			public static int[] SignaturePadView;
			
			// aapt resource value: 0
			public static int SignaturePadView_AntiAlias = 0;
			
			// aapt resource value: 1
			public static int SignaturePadView_ClearIcon = 1;
			
			// aapt resource value: 2
			public static int SignaturePadView_HintColor = 2;
			
			// aapt resource value: 3
			public static int SignaturePadView_HintFontFamily = 3;
			
			// aapt resource value: 4
			public static int SignaturePadView_HintFontStyle = 4;
			
			// aapt resource value: 5
			public static int SignaturePadView_HintText = 5;
			
			// aapt resource value: 6
			public static int SignaturePadView_LayoutId = 6;
			
			// aapt resource value: 7
			public static int SignaturePadView_LineColor = 7;
			
			// aapt resource value: 8
			public static int SignaturePadView_StrokeCap = 8;
			
			// aapt resource value: 9
			public static int SignaturePadView_StrokeColor = 9;
			
			// aapt resource value: 10
			public static int SignaturePadView_StrokeJoin = 10;
			
			// aapt resource value: 11
			public static int SignaturePadView_StrokeWidth = 11;
			
			// aapt resource value: 12
			public static int SignaturePadView_TitleStyle = 12;
			
			// aapt resource value: { 0x7f030018,0x7f030023,0x7f030052 }
			public static int[] SignInButton;
			
			// aapt resource value: 0
			public static int SignInButton_buttonSize = 0;
			
			// aapt resource value: 1
			public static int SignInButton_colorScheme = 1;
			
			// aapt resource value: 2
			public static int SignInButton_scopeUris = 2;
			
			// aapt resource value: { 0x7f030055,0x7f030056,0x7f030057,0x7f030058,0x7f030059,0x7f03005a,0x7f03005b,0x7f03005c,0x7f03005d,0x7f03005e }
			public static int[] SmoothProgressBar;
			
			// aapt resource value: 0
			public static int SmoothProgressBar_spbStyle = 0;
			
			// aapt resource value: 1
			public static int SmoothProgressBar_spb_color = 1;
			
			// aapt resource value: 2
			public static int SmoothProgressBar_spb_colors = 2;
			
			// aapt resource value: 3
			public static int SmoothProgressBar_spb_interpolator = 3;
			
			// aapt resource value: 4
			public static int SmoothProgressBar_spb_mirror_mode = 4;
			
			// aapt resource value: 5
			public static int SmoothProgressBar_spb_reversed = 5;
			
			// aapt resource value: 6
			public static int SmoothProgressBar_spb_sections_count = 6;
			
			// aapt resource value: 7
			public static int SmoothProgressBar_spb_speed = 7;
			
			// aapt resource value: 8
			public static int SmoothProgressBar_spb_stroke_separator_length = 8;
			
			// aapt resource value: 9
			public static int SmoothProgressBar_spb_stroke_width = 9;
			
			// aapt resource value: { 0x10100d4,0x7f030026,0x7f030027,0x7f030028,0x7f030053 }
			public static int[] StripPageIndicator;
			
			// aapt resource value: 0
			public static int StripPageIndicator_android_background = 0;
			
			// aapt resource value: 1
			public static int StripPageIndicator_fadeDelay = 1;
			
			// aapt resource value: 2
			public static int StripPageIndicator_fadeLength = 2;
			
			// aapt resource value: 3
			public static int StripPageIndicator_fades = 3;
			
			// aapt resource value: 4
			public static int StripPageIndicator_selectedColor = 4;
			
			// aapt resource value: { 0x7f030011 }
			public static int[] Theme;
			
			// aapt resource value: 0
			public static int Theme_SignaturePadViewStyle = 0;
			
			// aapt resource value: { 0x7f030021 }
			public static int[] ToogleImageButton;
			
			// aapt resource value: 0
			public static int ToogleImageButton_checked = 0;
			
			static Styleable()
			{
				BulletPageIndicator = new int[] {
						0x7f030020,
						0x7f030029,
						0x7f030044,
						0x7f030045,
						0x7f030051,
						0x7f030054,
						0x7f030060,
						0x7f030061};
				Calendar = new int[] {
						0x7f03003b};
				CalendarItem = new int[] {
						0x7f030033,
						0x7f030038,
						0x7f030039};
				FontFamily = new int[] {
						0x7f03002b,
						0x7f03002c,
						0x7f03002d,
						0x7f03002e,
						0x7f03002f,
						0x7f030030};
				FontFamilyFont = new int[] {
						0x7f03002a,
						0x7f030031,
						0x7f030032};
				ListView = new int[] {
						0x7f030000,
						0x7f030003,
						0x7f030004,
						0x7f030005,
						0x7f030006,
						0x7f03000b,
						0x7f03000c,
						0x7f03000f,
						0x7f030010};
				LoadingImageView = new int[] {
						0x7f030022,
						0x7f030034,
						0x7f030035};
				MapAttrs = new int[] {
						0x7f030017,
						0x7f030019,
						0x7f03001a,
						0x7f03001b,
						0x7f03001c,
						0x7f03001d,
						0x7f03001e,
						0x7f03001f,
						0x7f03003c,
						0x7f03003d,
						0x7f03003e,
						0x7f03003f,
						0x7f030040,
						0x7f030041,
						0x7f030068,
						0x7f030069,
						0x7f03006a,
						0x7f03006b,
						0x7f03006c,
						0x7f03006d,
						0x7f03006e,
						0x7f03006f,
						0x7f030072};
				NumericStepper = new int[] {
						0x1010024,
						0x7f030042,
						0x7f030043,
						0x7f03005f};
				PageIndicator = new int[] {
						0x7f030070,
						0x7f030071};
				PullToRefreshHeader = new int[] {
						0x7f030046,
						0x7f030047,
						0x7f030049,
						0x7f03004a,
						0x7f03004b,
						0x7f03004c,
						0x7f03004d,
						0x7f03004e,
						0x7f03004f};
				PullToRefreshView = new int[] {
						0x7f030050};
				RoundedButton = new int[] {
						0x101011d,
						0x7f030024,
						0x7f030036,
						0x7f030037,
						0x7f03003a,
						0x7f030062,
						0x7f030063,
						0x7f030064,
						0x7f030065,
						0x7f030066,
						0x7f030067};
				RoundedImageView = new int[] {
						0x7f030025};
				SignaturePadView = new int[] {
						0x7f030001,
						0x7f030002,
						0x7f030007,
						0x7f030008,
						0x7f030009,
						0x7f03000a,
						0x7f03000d,
						0x7f03000e,
						0x7f030012,
						0x7f030013,
						0x7f030014,
						0x7f030015,
						0x7f030016};
				SignInButton = new int[] {
						0x7f030018,
						0x7f030023,
						0x7f030052};
				SmoothProgressBar = new int[] {
						0x7f030055,
						0x7f030056,
						0x7f030057,
						0x7f030058,
						0x7f030059,
						0x7f03005a,
						0x7f03005b,
						0x7f03005c,
						0x7f03005d,
						0x7f03005e};
				StripPageIndicator = new int[] {
						0x10100d4,
						0x7f030026,
						0x7f030027,
						0x7f030028,
						0x7f030053};
				Theme = new int[] {
						0x7f030011};
				ToogleImageButton = new int[] {
						0x7f030021};
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
		
		public class Xml
		{
			
			// aapt resource value: 0x7f100000
			public static int provider_paths = 2131755008;
			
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
