#pragma warning disable 1591

namespace Intersoft.Fensalix.Services.Social.Android {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		public Resource() {
		}
		
		/// <summary>
		/// <pre>Field pattern: anim	Field type: int</pre>
		/// </summary>
		public class Animation {
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/dialog_fade_in]</code>.
			/// </summary>
			public static int dialog_fade_in = 2130771968;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/dialog_fade_out]</code>.
			/// </summary>
			public static int dialog_fade_out = 2130771969;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/dialog_push_in_down]</code>.
			/// </summary>
			public static int dialog_push_in_down = 2130771970;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/dialog_push_in_up]</code>.
			/// </summary>
			public static int dialog_push_in_up = 2130771971;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/dialog_push_out_down]</code>.
			/// </summary>
			public static int dialog_push_out_down = 2130771972;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/dialog_push_out_up]</code>.
			/// </summary>
			public static int dialog_push_out_up = 2130771973;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/dialog_slide_in_left]</code>.
			/// </summary>
			public static int dialog_slide_in_left = 2130771974;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/dialog_slide_in_right]</code>.
			/// </summary>
			public static int dialog_slide_in_right = 2130771975;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/dialog_slide_out_left]</code>.
			/// </summary>
			public static int dialog_slide_out_left = 2130771976;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/dialog_slide_out_right]</code>.
			/// </summary>
			public static int dialog_slide_out_right = 2130771977;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/slide_in_top]</code>.
			/// </summary>
			public static int slide_in_top = 2130771978;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/slide_out_top]</code>.
			/// </summary>
			public static int slide_out_top = 2130771979;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/toast_enter]</code>.
			/// </summary>
			public static int toast_enter = 2130771980;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/toast_exit]</code>.
			/// </summary>
			public static int toast_exit = 2130771981;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/transition_bottomtop]</code>.
			/// </summary>
			public static int transition_bottomtop = 2130771982;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/transition_fadein]</code>.
			/// </summary>
			public static int transition_fadein = 2130771983;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/transition_fadeout]</code>.
			/// </summary>
			public static int transition_fadeout = 2130771984;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/transition_leftright]</code>.
			/// </summary>
			public static int transition_leftright = 2130771985;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/transition_rightleft]</code>.
			/// </summary>
			public static int transition_rightleft = 2130771986;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:anim/transition_topbottom]</code>.
			/// </summary>
			public static int transition_topbottom = 2130771987;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}

		/// <summary>
		/// <pre>Field pattern: array	Field type: int</pre>
		/// </summary>
		public class Array {
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:array/select_image_dialog]</code>.
			/// </summary>
			public static int select_image_dialog = 2130837504;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public class Attribute {
			
			public static int AnimateOnNewItems = 2130903040;
			
			public static int centered = 2130903049;
			
			public static int @checked = 2130903050;
			
			public static int contentStyle = 2130903051;
			
			public static int cornerRadius = 2130903052;
			
			public static int fadeDelay = 2130903053;
			
			public static int fadeLength = 2130903054;
			
			public static int fades = 2130903055;
			
			public static int FastScrollLetters = 2130903041;
			
			public static int fillColor = 2130903056;
			
			public static int font = 2130903057;
			
			public static int fontProviderAuthority = 2130903058;
			
			public static int fontProviderCerts = 2130903059;
			
			public static int fontProviderFetchStrategy = 2130903060;
			
			public static int fontProviderFetchTimeout = 2130903061;
			
			public static int fontProviderPackage = 2130903062;
			
			public static int fontProviderQuery = 2130903063;
			
			public static int fontStyle = 2130903064;
			
			public static int fontWeight = 2130903065;
			
			public static int FooterLayoutId = 2130903042;
			
			public static int GroupItemLayoutId = 2130903043;
			
			public static int HeaderLayoutId = 2130903044;
			
			public static int imageBackground = 2130903066;
			
			public static int imageSrc = 2130903067;
			
			public static int InteractionMode = 2130903045;
			
			public static int isToggle = 2130903068;
			
			public static int ItemLayoutId = 2130903046;
			
			public static int maxValue = 2130903069;
			
			public static int minValue = 2130903070;
			
			public static int orientation = 2130903071;
			
			public static int pageColor = 2130903072;
			
			public static int ProgressBarId = 2130903047;
			
			public static int ProgressBarLayoutId = 2130903048;
			
			public static int ptrHeaderBackground = 2130903073;
			
			public static int ptrHeaderHeight = 2130903074;
			
			public static int ptrHeaderStyle = 2130903075;
			
			public static int ptrHeaderTitleTextAppearance = 2130903076;
			
			public static int ptrProgressBarColor = 2130903077;
			
			public static int ptrProgressBarHeight = 2130903078;
			
			public static int ptrProgressBarStyle = 2130903079;
			
			public static int ptrPullText = 2130903080;
			
			public static int ptrRefreshingText = 2130903081;
			
			public static int ptrReleaseText = 2130903082;
			
			public static int ptrViewDelegateClass = 2130903083;
			
			public static int radius = 2130903084;
			
			public static int selectedColor = 2130903085;
			
			public static int snap = 2130903086;
			
			public static int spbStyle = 2130903087;
			
			public static int spb_color = 2130903088;
			
			public static int spb_colors = 2130903089;
			
			public static int spb_interpolator = 2130903090;
			
			public static int spb_mirror_mode = 2130903091;
			
			public static int spb_reversed = 2130903092;
			
			public static int spb_sections_count = 2130903093;
			
			public static int spb_speed = 2130903094;
			
			public static int spb_stroke_separator_length = 2130903095;
			
			public static int spb_stroke_width = 2130903096;
			
			public static int step = 2130903097;
			
			public static int strokeColor = 2130903098;

			public static int strokeWidth = 2130903099;

			public static int subtitleColor = 2130903100;
			
			public static int subtitleText = 2130903101;
			
			public static int subtitleTextSize = 2130903102;
			
			public static int titleColor = 2130903103;
			
			public static int titleText = 2130903104;
			
			public static int titleTextSize = 2130903105;
			
			public static int vpiBulletPageIndicatorStyle = 2130903106;
			
			public static int vpiStripPageIndicatorStyle = 2130903107;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Boolean {
			
			public static int abc_action_bar_embed_tabs = 2130968576;
			
			public static int default_bullet_indicator_centered = 2130968577;
			
			public static int default_bullet_indicator_snap = 2130968578;
			
			public static int default_strip_indicator_fades = 2130968579;
			
			public static int spb_default_mirror_mode = 2130968580;
			
			public static int spb_default_reversed = 2130968581;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		public class Color {
			
			public static int bright_foreground_dark = 2131034112;
			
			public static int default_bullet_indicator_fill_color = 2131034113;
			
			public static int default_bullet_indicator_page_color = 2131034114;
			
			public static int default_bullet_indicator_stroke_color = 2131034115;
			
			public static int default_progress_bar_color = 2131034116;
			
			public static int default_strip_indicator_selected_color = 2131034117;
			
			public static int gridviewbackgroundselector = 2131034118;
			
			public static int holo_dark_green = 2131034119;
			
			public static int listviewbackgroundselector = 2131034120;
			
			public static int notification_action_color_filter = 2131034121;
			
			public static int notification_icon_bg_color = 2131034122;
			
			public static int ripple_material_light = 2131034123;
			
			public static int secondary_text_default_material_light = 2131034124;
			
			public static int spb_default_color = 2131034125;
			
			public static int vpi__background_holo_dark = 2131034126;

			public static int vpi__background_holo_light = 2131034127;

			public static int vpi__bright_foreground_disabled_holo_dark = 2131034128;
			
			public static int vpi__bright_foreground_disabled_holo_light = 2131034129;
			
			public static int vpi__bright_foreground_holo_dark = 2131034130;
			
			public static int vpi__bright_foreground_holo_light = 2131034131;

			public static int vpi__bright_foreground_inverse_holo_dark = 2131034132;

			public static int vpi__bright_foreground_inverse_holo_light = 2131034133;

			public static int vpi__dark_theme = 2131034134;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			public static int compat_button_inset_horizontal_material = 2131099648;
			
			public static int compat_button_inset_vertical_material = 2131099649;
			
			public static int compat_button_padding_horizontal_material = 2131099650;
			
			public static int compat_button_padding_vertical_material = 2131099651;
			
			public static int compat_control_corner_material = 2131099652;
			
			public static int default_bullet_indicator_radius = 2131099653;
			
			public static int default_bullet_indicator_stroke_width = 2131099654;
			
			public static int notification_action_icon_size = 2131099655;
			
			public static int notification_action_text_size = 2131099656;
			
			public static int notification_big_circle_margin = 2131099657;
			
			public static int notification_content_margin_start = 2131099658;
			
			public static int notification_large_icon_height = 2131099659;
			
			public static int notification_large_icon_width = 2131099660;
			
			public static int notification_main_column_padding_top = 2131099661;
			
			public static int notification_media_narrow_margin = 2131099662;
			
			public static int notification_right_icon_size = 2131099663;
			
			public static int notification_right_side_padding_top = 2131099664;
			
			public static int notification_small_icon_background_padding = 2131099665;
			
			public static int notification_small_icon_size_as_large = 2131099666;
			
			public static int notification_subtext_size = 2131099667;
			
			public static int notification_top_pad = 2131099668;
			
			public static int notification_top_pad_large_text = 2131099669;
			
			public static int ptr_progress_bar_stroke_width = 2131099670;
			
			public static int spb_default_stroke_separator_length = 2131099671;
			
			public static int spb_default_stroke_width = 2131099672;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			public static int btn_check_off_focused_holo_dark = 2131165184;
			
			public static int btn_check_on_pressed_holo_dark = 2131165185;
			
			public static int ic_drawer = 2131165186;
			
			public static int leftdrawershadow = 2131165187;
			
			public static int notification_action_background = 2131165188;
			
			public static int notification_bg = 2131165189;
			
			public static int notification_bg_low = 2131165190;
			
			public static int notification_bg_low_normal = 2131165191;
			
			public static int notification_bg_low_pressed = 2131165192;
			
			public static int notification_bg_normal = 2131165193;
			
			public static int notification_bg_normal_pressed = 2131165194;
			
			public static int notification_icon_background = 2131165195;
			
			public static int notification_template_icon_bg = 2131165196;
			
			public static int notification_template_icon_low_bg = 2131165197;
			
			public static int notification_tile_bg = 2131165198;
			
			public static int notify_panel_notification_icon_bg = 2131165199;
			
			public static int rightdrawershadow = 2131165200;
			
			public static int roundedcorner_checked = 2131165201;
			
			public static int roundedcorner_default = 2131165202;
			
			public static int roundedcorner_pressed = 2131165203;
			
			public static int roundedselector = 2131165204;
			
			public static int toast_frame_holo = 2131165205;
			
			public static int vpi__tab_indicator = 2131165206;
			
			public static int vpi__tab_selected_focused_holo = 2131165207;
			
			public static int vpi__tab_selected_holo = 2131165208;
			
			public static int vpi__tab_selected_pressed_holo = 2131165209;
			
			public static int vpi__tab_unselected_focused_holo = 2131165210;
			
			public static int vpi__tab_unselected_holo = 2131165211;
			
			public static int vpi__tab_unselected_pressed_holo = 2131165212;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			public static int actions = 2131230793;
			
			public static int action_container = 2131230789;
			
			public static int action_divider = 2131230790;
			
			public static int action_image = 2131230791;
			
			public static int action_text = 2131230792;
			
			public static int @async = 2131230794;
			
			public static int blocking = 2131230795;
			
			public static int BulletPageIndicator = 2131230720;
			
			public static int ButtonContainer = 2131230721;
			
			public static int ButtonWidget = 2131230722;
			
			public static int CancelButton = 2131230723;
			
			public static int center_frame = 2131230796;
			
			public static int CheckBoxWidget = 2131230724;
			
			public static int ChildNavigationDetail = 2131230725;
			
			public static int ChildNavigationImage = 2131230726;
			
			public static int ChildNavigationLayout = 2131230727;
			
			public static int ChildNavigationText = 2131230728;
			
			public static int ChoiceInput = 2131230729;
			
			public static int chronometer = 2131230797;
			
			public static int ContentContainer = 2131230730;
			
			public static int ContentSeparator = 2131230731;
			
			public static int ControlsPlaceholder = 2131230732;
			
			public static int DatePickerWidget = 2131230733;
			
			public static int DateTimePickerDateWidget = 2131230734;
			
			public static int DateTimePickerTextView = 2131230735;
			
			public static int DateTimePickerTimeWidget = 2131230736;
			
			public static int decrease_button = 2131230798;
			
			public static int detailFrame = 2131230799;
			
			public static int DialogFirstSeparator = 2131230737;
			
			public static int DialogNegativeButton = 2131230738;
			
			public static int DialogNeutralButton = 2131230739;
			
			public static int DialogPositiveButton = 2131230740;
			
			public static int DialogRoot = 2131230741;
			
			public static int DialogSecondSeparator = 2131230742;
			
			public static int drawer_layout = 2131230800;
			
			public static int EditorContainer = 2131230743;
			
			public static int FloatingLayout = 2131230744;
			
			public static int FooterLayout = 2131230745;
			
			public static int FooterText = 2131230746;
			
			public static int forever = 2131230801;
			
			public static int FormContainer = 2131230747;
			
			public static int FormPlaceholder = 2131230748;
			
			public static int FormScrollView = 2131230749;
			
			public static int form_list_fragment_1 = 2131230802;
			
			public static int form_list_fragment_10 = 2131230803;
			
			public static int form_list_fragment_2 = 2131230804;
			
			public static int form_list_fragment_3 = 2131230805;
			
			public static int form_list_fragment_4 = 2131230806;
			
			public static int form_list_fragment_5 = 2131230807;
			
			public static int form_list_fragment_6 = 2131230808;
			
			public static int form_list_fragment_7 = 2131230809;
			
			public static int form_list_fragment_8 = 2131230810;
			
			public static int form_list_fragment_9 = 2131230811;
			
			public static int fragmentActivityLayout = 2131230812;
			
			public static int fragmentBody = 2131230813;
			
			public static int fragmentFooter = 2131230814;
			
			public static int fragmentHeader = 2131230815;
			
			public static int GridView = 2131230750;
			
			public static int HeaderLayout = 2131230751;
			
			public static int HeaderSeparator = 2131230752;
			
			public static int HeaderText = 2131230753;
			
			public static int horizontal = 2131230816;
			
			public static int HyperlinkDetail = 2131230754;
			
			public static int HyperlinkImage = 2131230755;
			
			public static int HyperlinkLayout = 2131230756;
			
			public static int HyperlinkText = 2131230757;
			
			public static int icon = 2131230817;
			
			public static int icon_group = 2131230818;
			
			public static int image = 2131230819;
			
			public static int ImageContainer = 2131230758;
			
			public static int ImagePlaceholder = 2131230759;
			
			public static int ImageTextView = 2131230760;
			
			public static int ImageView = 2131230761;
			
			public static int increase_button = 2131230820;
			
			public static int info = 2131230821;
			
			public static int InnerLayout = 2131230762;
			
			public static int inside = 2131230822;
			
			public static int InternalSeekBar = 2131230763;
			
			public static int italic = 2131230823;
			
			public static int left_frame = 2131230824;
			
			public static int left_navdrawer = 2131230825;
			
			public static int line1 = 2131230826;
			
			public static int line3 = 2131230827;
			
			public static int listContainer = 2131230828;
			
			public static int listViewFooter = 2131230829;
			
			public static int listViewHeader = 2131230830;
			
			public static int listViewProgressbar = 2131230831;
			
			public static int maincontent_navdrawer = 2131230832;
			
			public static int masterFrame = 2131230833;
			
			public static int message_box = 2131230834;
			
			public static int Navigation = 2131230764;
			
			public static int None = 2131230765;
			
			public static int normal = 2131230835;
			
			public static int notification_background = 2131230836;
			
			public static int notification_main_column = 2131230837;
			
			public static int notification_main_column_container = 2131230838;
			
			public static int NumericStepper = 2131230766;
			
			public static int numeric_box = 2131230839;
			
			public static int outside = 2131230840;
			
			public static int PageIndicatorContainer = 2131230767;
			
			public static int PagerTabStrip = 2131230768;
			
			public static int parallax_image = 2131230841;
			
			public static int progressContainer = 2131230842;
			
			public static int progress_bar = 2131230843;
			
			public static int ptr_content = 2131230844;
			
			public static int ptr_progress = 2131230845;
			
			public static int ptr_text = 2131230846;
			
			public static int right_button = 2131230847;
			
			public static int right_frame = 2131230848;
			
			public static int right_icon = 2131230849;
			
			public static int right_navdrawer = 2131230850;
			
			public static int right_side = 2131230851;
			
			public static int SelectionWidget = 2131230769;
			
			public static int shared_image = 2131230852;
			
			public static int SocialWebView = 2131230770;
			
			public static int spb_interpolator_accelerate = 2131230853;
			
			public static int spb_interpolator_acceleratedecelerate = 2131230854;
			
			public static int spb_interpolator_decelerate = 2131230855;
			
			public static int spb_interpolator_linear = 2131230856;
			
			public static int SpinnerWidget = 2131230771;
			
			public static int Standard = 2131230772;
			
			public static int StripPageIndicator = 2131230773;
			
			public static int subtitle = 2131230857;
			
			public static int SubtitleTextView = 2131230774;
			
			public static int Switch = 2131230775;
			
			public static int TabContainer = 2131230776;
			
			public static int TabIcon = 2131230777;
			
			public static int TabPageIndicator = 2131230778;
			
			public static int TabTitle = 2131230779;
			
			public static int text = 2131230858;
			
			public static int Text1 = 2131230780;
			
			public static int Text2 = 2131230781;
			
			public static int text2 = 2131230859;
			
			public static int time = 2131230860;
			
			public static int TimePickerWidget = 2131230782;
			
			public static int title = 2131230861;
			
			public static int TitleContainer = 2131230783;
			
			public static int TitleText = 2131230784;
			
			public static int TitleTextView = 2131230785;
			
			public static int ValueText = 2131230786;
			
			public static int vertical = 2131230862;
			
			public static int ViewPager = 2131230787;
			
			public static int ViewSlider = 2131230788;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public static int default_bullet_indicator_orientation = 2131296256;
			
			public static int default_strip_indicator_fade_delay = 2131296257;
			
			public static int default_strip_indicator_fade_length = 2131296258;
			
			public static int spb_default_interpolator = 2131296259;
			
			public static int spb_default_sections_count = 2131296260;
			
			public static int status_bar_notification_info_maxnum = 2131296261;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
			public static int accelerate_quad = 2131361792;
			
			public static int decelerate_quad = 2131361793;
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		public class Layout {
			
			public static int activitylargeindicator = 2131427328;

			public static int activitysmallindicator = 2131427329;

			public static int activitytranslucentindicator = 2131427330;

			public static int bulletpageindicator = 2131427331;

			public static int buttonwidget = 2131427332;

			public static int checkboxwidget = 2131427333;

			public static int childnavigationwidget = 2131427334;

			public static int datepickerwidget = 2131427335;

			public static int datetimepickerlayout = 2131427336;

			public static int datetimepickerwidget = 2131427337;

			public static int default_header = 2131427338;

			public static int dialoglayout = 2131427339;

			public static int dialoglayout_edge = 2131427340;

			public static int dialoglayout_fullscreen = 2131427341;

			public static int edittextwidget = 2131427342;

			public static int form = 2131427343;

			public static int formlayout = 2131427344;

			public static int formlayoutdetailonly = 2131427345;

			public static int formlayoutleftdetail = 2131427346;

			public static int formlayoutrightdetail = 2131427347;

			public static int formlayoutrowdetail = 2131427348;

			public static int formsectionlayout = 2131427349;

			public static int formseparator = 2131427350;

			public static int fragmentactivitylayout = 2131427351;

			public static int gridcontent = 2131427352;

			public static int hyperlinkwidget = 2131427353;

			public static int imagepickerwidget = 2131427354;

			public static int imageviewwidget = 2131427355;

			public static int imagewidget = 2131427356;

			public static int listgroupsectionheaderlayout = 2131427357;

			public static int listgroupsectionlayout = 2131427358;

			public static int listviewfooterlayout = 2131427359;

			public static int listviewheaderlayout = 2131427360;

			public static int listviewprogressbarlayout = 2131427361;

			public static int listviewwidgetlayout = 2131427362;

			public static int maincontainer = 2131427363;

			public static int masterdetailfragmentlayout = 2131427364;

			public static int messageinputviewlayout = 2131427365;

			public static int navigationdrawerlayout = 2131427366;

			public static int notification_action = 2131427367;

			public static int notification_action_tombstone = 2131427368;

			public static int notification_template_custom_big = 2131427369;

			public static int notification_template_icon_group = 2131427370;

			public static int notification_template_part_chronometer = 2131427371;

			public static int notification_template_part_time = 2131427372;

			public static int numericstepperlayout = 2131427373;

			public static int numericstepperwidget = 2131427374;

			public static int paralax_image = 2131427375;

			public static int radiobuttonwidget = 2131427376;

			public static int roundedbuttonlayout = 2131427377;

			public static int sectionimageswithfieldslayout = 2131427378;

			public static int sectionlayout = 2131427379;

			public static int seekbarwidget = 2131427380;

			public static int selectionwidget = 2131427381;

			public static int simplegriditem = 2131427382;

			public static int simpleimageitem = 2131427383;

			public static int simplelistviewwidget1 = 2131427384;

			public static int simplelistviewwidget2 = 2131427385;

			public static int simplelistviewwidgetimage = 2131427386;

			public static int spinnerdropdownitemlayout = 2131427387;

			public static int spinnerlayout = 2131427388;

			public static int spinnerwidget = 2131427389;

			public static int strippageindicator = 2131427390;

			public static int switchwidget = 2131427391;

			public static int tabcontainer = 2131427392;

			public static int tabfragmentlayout = 2131427393;

			public static int tablecellleftdetail = 2131427394;

			public static int tablecellrightdetail = 2131427395;

			public static int tablecellsubtitle = 2131427396;

			public static int tablecellsubtitlewithimage = 2131427397;

			public static int textfieldview = 2131427398;

			public static int textwidget = 2131427399;
			
			public static int timepickerwidget = 2131427400;
			
			public static int toast = 2131427401;
			
			public static int toastlayout = 2131427402;
			
			public static int toastshadow = 2131427403;
			
			public static int toastshape = 2131427404;
			
			public static int viewpagerindicatortab = 2131427405;
			
			public static int viewpagerwithtab = 2131427406;
			
			public static int viewpagerwithtabstrip = 2131427407;
			
			public static int viewslider = 2131427408;
			
			public static int webviewactionbarlayout = 2131427409;
			
			public static int webviewlayout = 2131427410;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		/// <summary>
		/// <pre>Field pattern: string	Field type: int</pre>
		/// </summary>
		public class String {
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/Add]</code>.
			/// </summary>
			public static int Add = 2131492864;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/AddPhoto]</code>.
			/// </summary>
			public static int AddPhoto = 2131492865;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/Cancel]</code>.
			/// </summary>
			public static int Cancel = 2131492866;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/CheckAll]</code>.
			/// </summary>
			public static int CheckAll = 2131492867;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/ChooseFromGallery]</code>.
			/// </summary>
			public static int ChooseFromGallery = 2131492868;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/CloseDrawer]</code>.
			/// </summary>
			public static int CloseDrawer = 2131492869;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/Delete]</code>.
			/// </summary>
			public static int Delete = 2131492870;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/DeleteImage]</code>.
			/// </summary>
			public static int DeleteImage = 2131492871;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/EditPhoto]</code>.
			/// </summary>
			public static int EditPhoto = 2131492872;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/library_name]</code>.
			/// </summary>
			public static int library_name = 2131492880;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/More]</code>.
			/// </summary>
			public static int More = 2131492873;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/OK]</code>.
			/// </summary>
			public static int OK = 2131492874;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/OpenDrawer]</code>.
			/// </summary>
			public static int OpenDrawer = 2131492875;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/pull_to_refresh_pull_label]</code>.
			/// </summary>
			public static int pull_to_refresh_pull_label = 2131492881;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/pull_to_refresh_refreshing_label]</code>.
			/// </summary>
			public static int pull_to_refresh_refreshing_label = 2131492882;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/pull_to_refresh_release_label]</code>.
			/// </summary>
			public static int pull_to_refresh_release_label = 2131492883;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/Save]</code>.
			/// </summary>
			public static int Save = 2131492876;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/SelectImage]</code>.
			/// </summary>
			public static int SelectImage = 2131492877;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/spb_default_speed]</code>.
			/// </summary>
			public static int spb_default_speed = 2131492884;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/status_bar_notification_info_overflow]</code>.
			/// </summary>
			public static int status_bar_notification_info_overflow = 2131492885;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/TakePhoto]</code>.
			/// </summary>
			public static int TakePhoto = 2131492878;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:string/UncheckAll]</code>.
			/// </summary>
			public static int UncheckAll = 2131492879;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		/// <summary>
		/// <pre>Field pattern: style	Field type: int</pre>
		/// </summary>
		public class Style {
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/BulletPageIndicator]</code>.
			/// </summary>
			public static int BulletPageIndicator = 2131558400;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/GridItem]</code>.
			/// </summary>
			public static int GridItem = 2131558401;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/ListItem]</code>.
			/// </summary>
			public static int ListItem = 2131558402;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/PageIndicator]</code>.
			/// </summary>
			public static int PageIndicator = 2131558403;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/SmoothProgressBar]</code>.
			/// </summary>
			public static int SmoothProgressBar = 2131558404;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/StripPageIndicator]</code>.
			/// </summary>
			public static int StripPageIndicator = 2131558405;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/TextAppearance_Compat_Notification]</code>.
			/// </summary>
			public static int TextAppearance_Compat_Notification = 2131558406;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/TextAppearance_Compat_Notification_Info]</code>.
			/// </summary>
			public static int TextAppearance_Compat_Notification_Info = 2131558407;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/TextAppearance_Compat_Notification_Line2]</code>.
			/// </summary>
			public static int TextAppearance_Compat_Notification_Line2 = 2131558408;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/TextAppearance_Compat_Notification_Time]</code>.
			/// </summary>
			public static int TextAppearance_Compat_Notification_Time = 2131558409;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/TextAppearance_Compat_Notification_Title]</code>.
			/// </summary>
			public static int TextAppearance_Compat_Notification_Title = 2131558410;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/TextAppearance_Custom_PtrHeader_Title]</code>.
			/// </summary>
			public static int TextAppearance_Custom_PtrHeader_Title = 2131558411;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/TextAppearance_Small]</code>.
			/// </summary>
			public static int TextAppearance_Small = 2131558412;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/TextViewStyle]</code>.
			/// </summary>
			public static int TextViewStyle = 2131558413;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/Theme_Holo_CustomPtrHeader]</code>.
			/// </summary>
			public static int Theme_Holo_CustomPtrHeader = 2131558414;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/Theme_PageIndicatorDefaults]</code>.
			/// </summary>
			public static int Theme_PageIndicatorDefaults = 2131558415;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/Theme_SmoothProgressBarDefaults]</code>.
			/// </summary>
			public static int Theme_SmoothProgressBarDefaults = 2131558416;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/ThemeHoloLightDockEdge]</code>.
			/// </summary>
			public static int ThemeHoloLightDockEdge = 2131558417;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/Widget_Compat_NotificationActionContainer]</code>.
			/// </summary>
			public static int Widget_Compat_NotificationActionContainer = 2131558418;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/Widget_Compat_NotificationActionText]</code>.
			/// </summary>
			public static int Widget_Compat_NotificationActionText = 2131558419;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/Widget_Custom_PtrHeader]</code>.
			/// </summary>
			public static int Widget_Custom_PtrHeader = 2131558420;
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:style/Widget_ProgressBar_PullToRefresh]</code>.
			/// </summary>
			public static int Widget_ProgressBar_PullToRefresh = 2131558421;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		/// <summary>
		/// <pre>Field pattern: styleable	Field type: int</pre>
		/// </summary>
		public class Styleable {
			
			public static int[] BulletPageIndicator = new int[] {
				2130903049,
				2130903056,
				2130903071,
				2130903072,
				2130903084,
				2130903086,
				2130903098,
				2130903099};
			
			public static int BulletPageIndicator_centered = 0;
			
			public static int BulletPageIndicator_fillColor = 1;
			
			public static int BulletPageIndicator_orientation = 2;
			
			public static int BulletPageIndicator_pageColor = 3;
			
			public static int BulletPageIndicator_radius = 4;
			
			public static int BulletPageIndicator_snap = 5;
			
			public static int BulletPageIndicator_strokeColor = 6;
			
			public static int BulletPageIndicator_strokeWidth = 7;
			
			public static int[] FontFamily = new int[] {
				2130903058,
				2130903059,
				2130903060,
				2130903061,
				2130903062,
				2130903063};
			
			public static int[] FontFamilyFont = new int[] {
				2130903057,
				2130903064,
				2130903065};
			
			public static int FontFamilyFont_font = 0;
			
			public static int FontFamilyFont_fontStyle = 1;
			
			public static int FontFamilyFont_fontWeight = 2;

			public static int FontFamily_fontProviderAuthority = 0;

			public static int FontFamily_fontProviderCerts = 1;

			public static int FontFamily_fontProviderFetchStrategy = 2;

			public static int FontFamily_fontProviderFetchTimeout = 3;

			public static int FontFamily_fontProviderPackage = 4;

			public static int FontFamily_fontProviderQuery = 5;
			
			public static int[] ListView = new int[] {
				2130903040,
				2130903041,
				2130903042,
				2130903043,
				2130903044,
				2130903045,
				2130903046,
				2130903047,
				2130903048};


			public static int ListView_AnimateOnNewItems = 0;

			public static int ListView_FastScrollLetters = 1;

			public static int ListView_FooterLayoutId = 2;
			
			public static int ListView_GroupItemLayoutId = 3;
			
			public static int ListView_HeaderLayoutId = 4;
			
			public static int ListView_InteractionMode = 5;
			
			public static int ListView_ItemLayoutId = 6;
			
			public static int ListView_ProgressBarId = 7;
			
			public static int ListView_ProgressBarLayoutId = 8;
			
			public static int[] NumericStepper = new int[] {
				16842788,
				2130903069,
				2130903070,
				2130903097};
			
			public static int NumericStepper_android_value = 0;
			
			public static int NumericStepper_maxValue = 1;
			
			public static int NumericStepper_minValue = 2;
			
			public static int NumericStepper_step = 3;
			
			public static int[] PageIndicator = new int[] {
				2130903106,
				2130903107};
			
			public static int PageIndicator_vpiBulletPageIndicatorStyle = 0;
			
			public static int PageIndicator_vpiStripPageIndicatorStyle = 1;
			
			public static int[] PullToRefreshHeader = new int[] {
				2130903073,
				2130903074,
				2130903076,
				2130903077,
				2130903078,
				2130903079,
				2130903080,
				2130903081,
				2130903082};
			
			public static int PullToRefreshHeader_ptrHeaderBackground = 0;
			
			public static int PullToRefreshHeader_ptrHeaderHeight = 1;
			
			public static int PullToRefreshHeader_ptrHeaderTitleTextAppearance = 2;
			
			public static int PullToRefreshHeader_ptrProgressBarColor = 3;
			
			public static int PullToRefreshHeader_ptrProgressBarHeight = 4;
			
			public static int PullToRefreshHeader_ptrProgressBarStyle = 5;
			
			public static int PullToRefreshHeader_ptrPullText = 6;
			
			public static int PullToRefreshHeader_ptrRefreshingText = 7;
			
			public static int PullToRefreshHeader_ptrReleaseText = 8;
			
			public static int[] PullToRefreshView = new int[] {
				2130903083};
			
			public static int PullToRefreshView_ptrViewDelegateClass = 0;
			
			public static int[] RoundedButton = new int[] {
				16843037,
				2130903051,
				2130903066,
				2130903067,
				2130903068,
				2130903100,
				2130903101,
				2130903102,
				2130903103,
				2130903104,
				2130903105};
			
			public static int RoundedButton_android_scaleType = 0;
			
			public static int RoundedButton_contentStyle = 1;
			
			public static int RoundedButton_imageBackground = 2;
			
			public static int RoundedButton_imageSrc = 3;
			
			public static int RoundedButton_isToggle = 4;
			
			public static int RoundedButton_subtitleColor = 5;
			
			public static int RoundedButton_subtitleText = 6;
			
			public static int RoundedButton_subtitleTextSize = 7;
			
			public static int RoundedButton_titleColor = 8;
			
			public static int RoundedButton_titleText = 9;

			public static int RoundedButton_titleTextSize = 10;

			public static int[] RoundedImageView = new int[] {
				2130903052};
			
			public static int RoundedImageView_cornerRadius = 0;
			
			public static int[] SmoothProgressBar = new int[] {
				2130903087,
				2130903088,
				2130903089,
				2130903090,
				2130903091,
				2130903092,
				2130903093,
				2130903094,
				2130903095,
				2130903096};
			
			public static int SmoothProgressBar_spbStyle = 0;
			
			public static int SmoothProgressBar_spb_color = 1;
			
			public static int SmoothProgressBar_spb_colors = 2;
			
			public static int SmoothProgressBar_spb_interpolator = 3;
			
			public static int SmoothProgressBar_spb_mirror_mode = 4;
			
			public static int SmoothProgressBar_spb_reversed = 5;
			
			public static int SmoothProgressBar_spb_sections_count = 6;
			
			public static int SmoothProgressBar_spb_speed = 7;
			
			public static int SmoothProgressBar_spb_stroke_separator_length = 8;
			
			public static int SmoothProgressBar_spb_stroke_width = 9;
			
			public static int[] StripPageIndicator = new int[] {
				16842964,
				2130903053,
				2130903054,
				2130903055,
				2130903085};
			
			public static int StripPageIndicator_android_background = 0;
			
			public static int StripPageIndicator_fadeDelay = 1;
			
			public static int StripPageIndicator_fadeLength = 2;
			
			public static int StripPageIndicator_fades = 3;
			
			public static int StripPageIndicator_selectedColor = 4;
			
			public static int[] ToogleImageButton = new int[] {
				2130903050};
			
			public static int ToogleImageButton_checked = 0;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
		
		/// <summary>
		/// <pre>Field pattern: xml	Field type: int</pre>
		/// </summary>
		public class Xml {
			
			/// <summary>
			///  The resource id <code>@ [Intersoft.Fensalix.Services.Social.Android:xml/provider_paths]</code>.
			/// </summary>
			public static int provider_paths = 2131689472;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
