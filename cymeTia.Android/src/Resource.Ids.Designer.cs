#pragma warning disable 1591

namespace cymeTia.Android {
	public partial class Resource {
		
		public partial class Id {
			
			public const int AboutLabel = 2131296257;
			
			public const int AcceptButton = 2131296258;
			
			public const int action0 = 2131296900;
			
			public const int actions = 2131296919;
			
			public const int action_bar = 2131296901;
			
			public const int action_bar_activity_content = 2131296902;
			
			public const int action_bar_container = 2131296903;
			
			public const int action_bar_root = 2131296904;
			
			public const int action_bar_spinner = 2131296905;
			
			public const int action_bar_subtitle = 2131296906;
			
			public const int action_bar_title = 2131296907;
			
			public const int action_button = 2131296908;
			
			public const int action_container = 2131296909;
			
			public const int action_context_bar = 2131296910;
			
			public const int action_divider = 2131296911;
			
			public const int action_image = 2131296912;
			
			public const int action_menu_divider = 2131296913;
			
			public const int action_menu_presenter = 2131296914;
			
			public const int action_mode_bar = 2131296915;
			
			public const int action_mode_bar_stub = 2131296916;
			
			public const int action_mode_close_button = 2131296917;
			
			public const int action_text = 2131296918;
			
			public const int ActivityNameLabel = 2131296259;
			
			public const int activity_chooser_view_content = 2131296920;
			
			public const int add = 2131296921;
			
			public const int AddAnotherPaymentButton = 2131296260;
			
			public const int AddButton = 2131296261;
			
			public const int AddCustomerButton = 2131296263;
			
			public const int AddCustomHardwareButton = 2131296262;
			
			public const int AddHardwareButton = 2131296264;
			
			public const int AddHardwareIcon = 2131296265;
			
			public const int AdditionalInfoLabel = 2131296267;
			
			public const int AddSignatureButton = 2131296266;
			
			public const int AdjustButton = 2131296268;
			
			public const int adjust_height = 2131296922;
			
			public const int adjust_width = 2131296923;
			
			public const int alertTitle = 2131296924;
			
			public const int all = 2131296925;
			
			public const int ALT = 2131296256;
			
			public const int always = 2131296926;
			
			public const int AmountEditText = 2131296269;
			
			public const int AmountLabel = 2131296270;
			
			public const int AmountLayout = 2131296271;
			
			public const int app_bar_layout = 2131296927;
			
			public const int async = 2131296928;
			
			public const int attribution = 2131296929;
			
			public const int author = 2131296930;
			
			public const int auto = 2131296931;
			
			public const int avatar = 2131296932;
			
			public const int avatarView = 2131296933;
			
			public const int avatar_layout = 2131296934;
			
			public const int avatar_view = 2131296935;
			
			public const int AverageLabel = 2131296272;
			
			public const int aws = 2131296936;
			
			public const int BackButton = 2131296273;
			
			public const int background = 2131296937;
			
			public const int BarcodeLayout = 2131296274;
			
			public const int barrier = 2131296938;
			
			public const int beginning = 2131296939;
			
			public const int Bevel = 2131296275;
			
			public const int blocking = 2131296940;
			
			public const int Bold = 2131296276;
			
			public const int BoldItalic = 2131296277;
			
			public const int bottom = 2131296941;
			
			public const int BottomHorizontalGuideline = 2131296278;
			
			public const int BottomLayout = 2131296279;
			
			public const int BottomShadow = 2131296280;
			
			public const int BottomUserInitialLine = 2131296281;
			
			public const int bottom_padding = 2131296942;
			
			public const int btnClear = 2131296943;
			
			public const int btnSave = 2131296944;
			
			public const int BulletPageIndicator = 2131296282;
			
			public const int BundleContainerLayout = 2131296283;
			
			public const int Butt = 2131296284;
			
			public const int Button0 = 2131296285;
			
			public const int Button000 = 2131296286;
			
			public const int Button1 = 2131296287;
			
			public const int Button2 = 2131296288;
			
			public const int Button3 = 2131296289;
			
			public const int Button4 = 2131296290;
			
			public const int Button5 = 2131296291;
			
			public const int Button6 = 2131296292;
			
			public const int Button7 = 2131296293;
			
			public const int Button8 = 2131296294;
			
			public const int Button9 = 2131296295;
			
			public const int ButtonContainer = 2131296296;
			
			public const int ButtonDelete = 2131296297;
			
			public const int buttonFilter = 2131296945;
			
			public const int buttonFilter2 = 2131296946;
			
			public const int buttonFilter3 = 2131296947;
			
			public const int buttonLayout = 2131296948;
			
			public const int ButtonLayout = 2131296298;
			
			public const int ButtonOk = 2131296299;
			
			public const int buttonPanel = 2131296949;
			
			public const int ButtonWidget = 2131296300;
			
			public const int ButtonX = 2131296301;
			
			public const int CalendarDayText = 2131296303;
			
			public const int CalendarItemText = 2131296304;
			
			public const int CalendarRow = 2131296305;
			
			public const int CalendarTable = 2131296306;
			
			public const int CancelButton = 2131296307;
			
			public const int cancel_action = 2131296950;
			
			public const int CaptionTextView = 2131296308;
			
			public const int CardAmountLabel = 2131296309;
			
			public const int CardAmountValueLabel = 2131296310;
			
			public const int CardNumberLabel = 2131296311;
			
			public const int CardNumberValueLabel = 2131296312;
			
			public const int card_links = 2131296951;
			
			public const int card_list = 2131296952;
			
			public const int CartFooterLayout = 2131296313;
			
			public const int CartHeaderLayout = 2131296314;
			
			public const int CashierLabel = 2131296315;
			
			public const int CashierNameLabel = 2131296316;
			
			public const int CashierNameLayout = 2131296317;
			
			public const int cellLayout = 2131296953;
			
			public const int cell_content = 2131296954;
			
			public const int center = 2131296955;
			
			public const int center_frame = 2131296956;
			
			public const int center_horizontal = 2131296957;
			
			public const int center_vertical = 2131296958;
			
			public const int chains = 2131296959;
			
			public const int ChangeDriverButton = 2131296318;
			
			public const int ChangeLabel = 2131296319;
			
			public const int ChangeLabelText = 2131296320;
			
			public const int ChangeLayout = 2131296321;
			
			public const int ChangeNoteIcon = 2131296322;
			
			public const int ChangeText = 2131296323;
			
			public const int ChangeUserButton = 2131296324;
			
			public const int ChannelButton = 2131296325;
			
			public const int ChannelLayout = 2131296326;
			
			public const int ChannelLine = 2131296327;
			
			public const int ChannelName2Label = 2131296328;
			
			public const int ChannelNameLabel = 2131296329;
			
			public const int ChatFailedButton = 2131296330;
			
			public const int chathead_avatar = 2131296963;
			
			public const int chathead_root = 2131296964;
			
			public const int chathead_text_body = 2131296965;
			
			public const int chathead_text_container = 2131296966;
			
			public const int chathead_text_header = 2131296967;
			
			public const int ChatSuccessButton = 2131296331;
			
			public const int chat_avatar_container = 2131296960;
			
			public const int chat_full_body = 2131296961;
			
			public const int chat_overlay_overflow_fade = 2131296962;
			
			public const int checkbox = 2131296969;
			
			public const int CheckBoxWidget = 2131296332;
			
			public const int CheckButton = 2131296333;
			
			public const int CheckLayout = 2131296334;
			
			public const int Checkmark = 2131296336;
			
			public const int CheckStatusButton = 2131296335;
			
			public const int check_view = 2131296968;
			
			public const int ChildIndent = 2131296337;
			
			public const int ChildIndentDetail = 2131296338;
			
			public const int ChildNavigationDetail = 2131296339;
			
			public const int ChildNavigationImage = 2131296340;
			
			public const int ChildNavigationLayout = 2131296341;
			
			public const int ChildNavigationText = 2131296342;
			
			public const int ChoiceInput = 2131296343;
			
			public const int chronometer = 2131296970;
			
			public const int ClearButton = 2131296344;
			
			public const int ClearTextView = 2131296345;
			
			public const int clear_search = 2131296971;
			
			public const int ClientSavedDateLabel = 2131296346;
			
			public const int ClientSavingDateLabel = 2131296347;
			
			public const int ClientSyncedDateLabel = 2131296348;
			
			public const int ClientSyncingDateLabel = 2131296349;
			
			public const int clip_horizontal = 2131296972;
			
			public const int clip_vertical = 2131296973;
			
			public const int ClockInLabel = 2131296350;
			
			public const int ClockInStatus = 2131296351;
			
			public const int ClockOutButton = 2131296352;
			
			public const int CloseButton = 2131296353;
			
			public const int ClosedTimeLabel = 2131296356;
			
			public const int ClosedTimeLayout = 2131296357;
			
			public const int CloseShiftButton = 2131296354;
			
			public const int CloseShiftFooterLayout = 2131296355;
			
			public const int collapseActionView = 2131296974;
			
			public const int collapsing_toolbar_layout = 2131296975;
			
			public const int ColorLayout = 2131296358;
			
			public const int CombosetLabel = 2131296359;
			
			public const int CombosetLayout = 2131296360;
			
			public const int CommandContainer = 2131296361;
			
			public const int CompleteButton = 2131296362;
			
			public const int CompleteOrderButton = 2131296363;
			
			public const int composer_container = 2131296977;
			
			public const int composer_edit_text_layout = 2131296978;
			
			public const int composer_holder = 2131296979;
			
			public const int composer_holder_divider = 2131296980;
			
			public const int composer_input_icons_recycler_view = 2131296981;
			
			public const int composer_input_view = 2131296982;
			
			public const int composer_lower_border = 2131296983;
			
			public const int composer_upper_border = 2131296984;
			
			public const int composer_view_pager = 2131296985;
			
			public const int compose_action_button = 2131296976;
			
			public const int ConfirmButton = 2131296364;
			
			public const int ConnectAllButton = 2131296365;
			
			public const int ConnectionStatus = 2131296366;
			
			public const int constraint_layout = 2131296986;
			
			public const int ContactUsButton = 2131296367;
			
			public const int ContactUsImage = 2131296368;
			
			public const int ContactUsText = 2131296369;
			
			public const int container = 2131296987;
			
			public const int Container = 2131296370;
			
			public const int ContentContainer = 2131296371;
			
			public const int contentFrame = 2131296988;
			
			public const int ContentLayout = 2131296372;
			
			public const int contentPanel = 2131296989;
			
			public const int ContentSeparator = 2131296373;
			
			public const int content_frame_layout = 2131296990;
			
			public const int ContinueButton = 2131296374;
			
			public const int ControlsPlaceholder = 2131296375;
			
			public const int conversations_list_root = 2131296996;
			
			public const int conversation_coordinator = 2131296991;
			
			public const int conversation_coordinator_layout = 2131296992;
			
			public const int conversation_fragment = 2131296993;
			
			public const int conversation_fragment_root = 2131296994;
			
			public const int conversation_list = 2131296995;
			
			public const int coordinator = 2131296997;
			
			public const int coordinator_layout = 2131296998;
			
			public const int Count = 2131296376;
			
			public const int CreatedByLabel = 2131296377;
			
			public const int CreatedDateLabel = 2131296378;
			
			public const int CTRL = 2131296302;
			
			public const int CurrentUserLayout = 2131296379;
			
			public const int custom = 2131296999;
			
			public const int CustomerAddressLabel = 2131296380;
			
			public const int CustomerEmail = 2131296381;
			
			public const int CustomerIcon = 2131296382;
			
			public const int CustomerIdLabel = 2131296383;
			
			public const int CustomerImage = 2131296384;
			
			public const int CustomerInfo = 2131296385;
			
			public const int CustomerInfoLabel = 2131296386;
			
			public const int CustomerInfoLayout = 2131296387;
			
			public const int CustomerLayout = 2131296388;
			
			public const int CustomerName = 2131296389;
			
			public const int CustomerNameLabel = 2131296390;
			
			public const int CustomerNameValue = 2131296391;
			
			public const int CustomerNameValueLabel = 2131296392;
			
			public const int CustomerNoLabel = 2131296393;
			
			public const int CustomerPhone = 2131296394;
			
			public const int CustomerPhoneLabel = 2131296395;
			
			public const int customer_background = 2131297001;
			
			public const int customPanel = 2131297000;
			
			public const int dark = 2131297002;
			
			public const int DateLabel = 2131296396;
			
			public const int DateLayout = 2131296397;
			
			public const int DatePickerWidget = 2131296398;
			
			public const int DateTimePickerDateWidget = 2131296399;
			
			public const int DateTimePickerTextView = 2131296400;
			
			public const int DateTimePickerTimeWidget = 2131296401;
			
			public const int decor_content_parent = 2131297003;
			
			public const int decrease_button = 2131297004;
			
			public const int default_activity_button = 2131297005;
			
			public const int DeliveryLayout = 2131296402;
			
			public const int DeliveryProviderLabel = 2131296403;
			
			public const int DeliveryTypeLabel = 2131296404;
			
			public const int description = 2131297006;
			
			public const int Description = 2131296405;
			
			public const int DescriptionEditText = 2131296406;
			
			public const int DescriptionLabel = 2131296407;
			
			public const int design_bottom_sheet = 2131297007;
			
			public const int design_menu_item_action_area = 2131297008;
			
			public const int design_menu_item_action_area_stub = 2131297009;
			
			public const int design_menu_item_text = 2131297010;
			
			public const int design_navigation_view = 2131297011;
			
			public const int DetailButton = 2131296408;
			
			public const int detailFrame = 2131297012;
			
			public const int DetailsButton = 2131296410;
			
			public const int DetailsLabel = 2131296411;
			
			public const int DetailsLayout = 2131296412;
			
			public const int DetailTextLabel = 2131296409;
			
			public const int detail_frame = 2131297013;
			
			public const int DialogFirstSeparator = 2131296413;
			
			public const int DialogNegativeButton = 2131296414;
			
			public const int DialogNeutralButton = 2131296415;
			
			public const int DialogPositiveButton = 2131296416;
			
			public const int DialogRoot = 2131296417;
			
			public const int DialogSecondSeparator = 2131296418;
			
			public const int DialogText = 2131296419;
			
			public const int dimensions = 2131297014;
			
			public const int DineInLabel = 2131296420;
			
			public const int direct = 2131297015;
			
			public const int disabled_view = 2131297017;
			
			public const int disableHome = 2131297016;
			
			public const int DiscountButton = 2131296421;
			
			public const int DiscountButtonLayout = 2131296422;
			
			public const int DiscountsLabel = 2131296425;
			
			public const int DiscountTextLabel = 2131296423;
			
			public const int DiscountTextLayout = 2131296424;
			
			public const int dismiss = 2131297018;
			
			public const int DivideButton = 2131296426;
			
			public const int DoneButton = 2131296427;
			
			public const int dot1 = 2131297019;
			
			public const int dot2 = 2131297020;
			
			public const int dot3 = 2131297021;
			
			public const int DrawerButton = 2131296428;
			
			public const int drawer_layout = 2131297022;
			
			public const int DriverImage = 2131296429;
			
			public const int DriverName = 2131296430;
			
			public const int DriverType = 2131296431;
			
			public const int DtoLayout = 2131296432;
			
			public const int DurationLabel = 2131296433;
			
			public const int EditorContainer = 2131296434;
			
			public const int edit_query = 2131297023;
			
			public const int EmailEditText = 2131296435;
			
			public const int EmailLabel = 2131296436;
			
			public const int EmptyAddHardwareButton = 2131296437;
			
			public const int EmptyDtoLabel = 2131296438;
			
			public const int EmptyView = 2131296439;
			
			public const int empty_action_button = 2131297024;
			
			public const int empty_message = 2131297025;
			
			public const int empty_text_subtitle = 2131297026;
			
			public const int empty_text_title = 2131297027;
			
			public const int empty_view_container = 2131297028;
			
			public const int empty_view_layout = 2131297029;
			
			public const int end = 2131297030;
			
			public const int end_padder = 2131297031;
			
			public const int enterAlways = 2131297032;
			
			public const int enterAlwaysCollapsed = 2131297033;
			
			public const int EntityTypeLabel = 2131296440;
			
			public const int EntityWithErrorLabel = 2131296441;
			
			public const int ErrorCountLabel = 2131296442;
			
			public const int ErrorImage = 2131296443;
			
			public const int ErrorLabel = 2131296444;
			
			public const int ErrorLayout = 2131296445;
			
			public const int ErrorMessage = 2131296446;
			
			public const int ErrorReasonLabel = 2131296447;
			
			public const int error_card_layout = 2131297034;
			
			public const int error_layout_article = 2131297035;
			
			public const int error_layout_conversation = 2131297036;
			
			public const int error_layout_home_screen = 2131297037;
			
			public const int error_layout_inbox = 2131297038;
			
			public const int error_layout_sheet = 2131297039;
			
			public const int event_name = 2131297040;
			
			public const int ExecuteButton = 2131296448;
			
			public const int exitButton = 2131297041;
			
			public const int exitUntilCollapsed = 2131297042;
			
			public const int expanded_fragment = 2131297045;
			
			public const int expanded_menu = 2131297046;
			
			public const int expand_activities_button = 2131297043;
			
			public const int expand_arrow = 2131297044;
			
			public const int ExpressAddHeaderButton = 2131296449;
			
			public const int ExpressHeaderLayout = 2131296450;
			
			public const int FailedDescription = 2131296452;
			
			public const int FailedImage = 2131296453;
			
			public const int FailedInfoLayout = 2131296454;
			
			public const int FailedLayout = 2131296455;
			
			public const int FailedLogoutButton = 2131296456;
			
			public const int FailedStateLayout = 2131296457;
			
			public const int FailedTitle = 2131296458;
			
			public const int FatalErrorDetail = 2131296459;
			
			public const int FatalErrorMessage = 2131296460;
			
			public const int FatalErrorTitle = 2131296461;
			
			public const int FatalImage = 2131296462;
			
			public const int fill = 2131297047;
			
			public const int fill_horizontal = 2131297048;
			
			public const int fill_vertical = 2131297049;
			
			public const int FinalAdditionalChargeLabel = 2131296463;
			
			public const int FinalAdditionalChargeLayout = 2131296464;
			
			public const int FinalAdditionalChargeTextLabel = 2131296465;
			
			public const int FinishButton = 2131296466;
			
			public const int @fixed = 2131297050;
			
			public const int flashButton = 2131297051;
			
			public const int FloatAmountLabel = 2131296467;
			
			public const int FloatButton = 2131296468;
			
			public const int FloatingLayout = 2131296469;
			
			public const int FlowLabel = 2131296470;
			
			public const int FooterHorizontalGuideline = 2131296471;
			
			public const int FooterLabel = 2131296472;
			
			public const int FooterLayout = 2131296473;
			
			public const int FooterText = 2131296474;
			
			public const int footer_container = 2131297052;
			
			public const int footer_separator = 2131297053;
			
			public const int forever = 2131297054;
			
			public const int FormContainer = 2131296475;
			
			public const int FormEditText = 2131296476;
			
			public const int FormPlaceholder = 2131296477;
			
			public const int FormScrollView = 2131296478;
			
			public const int FormScrollViewCustom = 2131296479;
			
			public const int form_list_fragment_1 = 2131297055;
			
			public const int form_list_fragment_10 = 2131297056;
			
			public const int form_list_fragment_2 = 2131297057;
			
			public const int form_list_fragment_3 = 2131297058;
			
			public const int form_list_fragment_4 = 2131297059;
			
			public const int form_list_fragment_5 = 2131297060;
			
			public const int form_list_fragment_6 = 2131297061;
			
			public const int form_list_fragment_7 = 2131297062;
			
			public const int form_list_fragment_8 = 2131297063;
			
			public const int form_list_fragment_9 = 2131297064;
			
			public const int fragmentActivityLayout = 2131297065;
			
			public const int fragmentBody = 2131297066;
			
			public const int fragmentFooter = 2131297067;
			
			public const int fragmentHeader = 2131297068;
			
			public const int fragment_container = 2131297069;
			
			public const int FrameFreeTableSource = 2131296480;
			
			public const int FreeSourceTableLabel = 2131296481;
			
			public const int FreeSourceTableValue = 2131296482;
			
			public const int FulfillmentStatusLabel = 2131296483;
			
			public const int full_image = 2131297070;
			
			public const int FUNCTION = 2131296451;
			
			public const int gallery_content_layout = 2131297071;
			
			public const int gallery_empty_view = 2131297072;
			
			public const int gallery_expand_button = 2131297073;
			
			public const int gallery_recycler_view = 2131297074;
			
			public const int gallery_root_view = 2131297075;
			
			public const int ghost_view = 2131297076;
			
			public const int gone = 2131297077;
			
			public const int GreetingLabel = 2131296484;
			
			public const int GridView = 2131296485;
			
			public const int GroupSeparator = 2131296486;
			
			public const int Guideline1 = 2131296487;
			
			public const int HardwareDescriptionLabel = 2131296488;
			
			public const int HardwareIcon = 2131296489;
			
			public const int HardwareNameLabel = 2131296490;
			
			public const int HardwareTypeLabel = 2131296491;
			
			public const int HeaderLayout = 2131296492;
			
			public const int HeaderSeparator = 2131296493;
			
			public const int HeaderText = 2131296494;
			
			public const int header_container = 2131297078;
			
			public const int height = 2131297079;
			
			public const int HistoryButton = 2131296495;
			
			public const int HistoryCountLabel = 2131296496;
			
			public const int HistoryLabel = 2131296497;
			
			public const int HistoryLayout = 2131296498;
			
			public const int HistorySeparator = 2131296499;
			
			public const int HistoryTextLayout = 2131296500;
			
			public const int home = 2131297080;
			
			public const int homeAsUp = 2131297081;
			
			public const int home_coordinator_layout = 2131297082;
			
			public const int home_fragment = 2131297083;
			
			public const int horizontal = 2131297084;
			
			public const int hybrid = 2131297085;
			
			public const int HyperlinkDetail = 2131296501;
			
			public const int HyperlinkImage = 2131296502;
			
			public const int HyperlinkLayout = 2131296503;
			
			public const int HyperlinkText = 2131296504;
			
			public const int Icon = 2131296505;
			
			public const int icon = 2131297086;
			
			public const int IconLayout = 2131296506;
			
			public const int icon_group = 2131297087;
			
			public const int icon_only = 2131297088;
			
			public const int ifRoom = 2131297089;
			
			public const int Image = 2131296507;
			
			public const int image = 2131297090;
			
			public const int ImageContainer = 2131296508;
			
			public const int ImageLayout = 2131296509;
			
			public const int ImagePickerCaption = 2131296510;
			
			public const int ImagePlaceholder = 2131296511;
			
			public const int ImageTextView = 2131296512;
			
			public const int ImageView = 2131296513;
			
			public const int ImageView2 = 2131296514;
			
			public const int ImageYukk = 2131296515;
			
			public const int inbox_fragment = 2131297091;
			
			public const int inbox_layout = 2131297092;
			
			public const int inbox_recycler_view = 2131297093;
			
			public const int increase_button = 2131297094;
			
			public const int IndependentImageView = 2131296516;
			
			public const int IndicatorLayout = 2131296517;
			
			public const int info = 2131297095;
			
			public const int InfoButtonLayout = 2131296518;
			
			public const int InfoLabel = 2131296519;
			
			public const int infoLabel = 2131297096;
			
			public const int InfoLayout = 2131296520;
			
			public const int InitialLayout = 2131296521;
			
			public const int InitialPaymentLayout = 2131296522;
			
			public const int InnerLayout = 2131296523;
			
			public const int input = 2131297097;
			
			public const int InputLayout = 2131296524;
			
			public const int input_icon_image_view = 2131297098;
			
			public const int input_text = 2131297099;
			
			public const int inside = 2131297100;
			
			public const int intercom_author_avatar = 2131297101;
			
			public const int intercom_avatar_spacer = 2131297102;
			
			public const int intercom_bio_icon = 2131297103;
			
			public const int intercom_bottom_spacer = 2131297104;
			
			public const int intercom_bubble = 2131297105;
			
			public const int intercom_close_background = 2131297106;
			
			public const int intercom_collapsing_bio = 2131297107;
			
			public const int intercom_collapsing_bio_layout = 2131297108;
			
			public const int intercom_collapsing_location = 2131297109;
			
			public const int intercom_collapsing_location_layout = 2131297110;
			
			public const int intercom_collapsing_office_hours = 2131297111;
			
			public const int intercom_collapsing_role = 2131297112;
			
			public const int intercom_collapsing_role_layout = 2131297113;
			
			public const int intercom_collapsing_subtitle = 2131297114;
			
			public const int intercom_collapsing_teammate_active_state = 2131297122;
			
			public const int intercom_collapsing_teammate_avatar1 = 2131297123;
			
			public const int intercom_collapsing_teammate_avatar2 = 2131297124;
			
			public const int intercom_collapsing_teammate_avatar3 = 2131297125;
			
			public const int intercom_collapsing_team_avatar1 = 2131297115;
			
			public const int intercom_collapsing_team_avatar2 = 2131297116;
			
			public const int intercom_collapsing_team_avatar3 = 2131297117;
			
			public const int intercom_collapsing_team_bio = 2131297118;
			
			public const int intercom_collapsing_team_name_1 = 2131297119;
			
			public const int intercom_collapsing_team_name_2 = 2131297120;
			
			public const int intercom_collapsing_team_name_3 = 2131297121;
			
			public const int intercom_collapsing_title = 2131297126;
			
			public const int intercom_collapsing_title_name_only = 2131297127;
			
			public const int intercom_container_card_title = 2131297128;
			
			public const int intercom_container_fade_view = 2131297129;
			
			public const int intercom_group_avatar_holder = 2131297130;
			
			public const int intercom_group_conversations_banner = 2131297131;
			
			public const int intercom_group_conversations_banner_title = 2131297132;
			
			public const int intercom_help_center_web_view = 2131297133;
			
			public const int intercom_home_close_container = 2131297134;
			
			public const int intercom_home_link_container = 2131297135;
			
			public const int intercom_home_link_shadow = 2131297136;
			
			public const int intercom_inbox_content = 2131297137;
			
			public const int intercom_inbox_row_layout = 2131297138;
			
			public const int intercom_left_item_layout = 2131297139;
			
			public const int intercom_link = 2131297140;
			
			public const int intercom_location_icon = 2131297141;
			
			public const int intercom_message_summary = 2131297142;
			
			public const int intercom_overlay_root = 2131297143;
			
			public const int intercom_rating_options_layout = 2131297144;
			
			public const int intercom_rating_tell_us_more_button = 2131297145;
			
			public const int intercom_role_icon = 2131297146;
			
			public const int intercom_teammate_group_separator = 2131297149;
			
			public const int intercom_teammate_profile_container_view = 2131297150;
			
			public const int intercom_team_profile = 2131297147;
			
			public const int intercom_team_profiles_layout = 2131297148;
			
			public const int intercom_time_stamp = 2131297151;
			
			public const int intercom_toolbar = 2131297152;
			
			public const int intercom_toolbar_avatar = 2131297153;
			
			public const int intercom_toolbar_avatar_active_state = 2131297154;
			
			public const int intercom_toolbar_close = 2131297155;
			
			public const int intercom_toolbar_divider = 2131297156;
			
			public const int intercom_toolbar_greeting = 2131297157;
			
			public const int intercom_toolbar_inbox = 2131297158;
			
			public const int intercom_toolbar_intro = 2131297159;
			
			public const int intercom_toolbar_logo = 2131297160;
			
			public const int intercom_toolbar_subtitle = 2131297161;
			
			public const int intercom_toolbar_title = 2131297162;
			
			public const int intercom_toolbar_title_container = 2131297163;
			
			public const int intercom_unread_dot = 2131297164;
			
			public const int intercom_user_name = 2131297165;
			
			public const int intercom_you_rated_image_view = 2131297166;
			
			public const int intercom_you_rated_layout = 2131297167;
			
			public const int InternalSeekBar = 2131296525;
			
			public const int IntersoftCalendar = 2131296526;
			
			public const int IntroductionLabel = 2131296527;
			
			public const int invisible = 2131297168;
			
			public const int italic = 2131297169;
			
			public const int Italic = 2131296528;
			
			public const int ItemsCountLabel = 2131296530;
			
			public const int ItemSeparator = 2131296529;
			
			public const int item_layout = 2131297170;
			
			public const int item_placeholder = 2131297171;
			
			public const int item_touch_helper_previous_elevation = 2131297172;
			
			public const int largeLabel = 2131297173;
			
			public const int LastErrorLabel = 2131296531;
			
			public const int LastFetchedEntitiesLabel = 2131296532;
			
			public const int LastPooSyncLabel = 2131296533;
			
			public const int LastSyncedDateLabel = 2131296535;
			
			public const int LastSyncLabel = 2131296534;
			
			public const int launcher_badge_count = 2131297174;
			
			public const int launcher_icon = 2131297175;
			
			public const int launcher_root = 2131297176;
			
			public const int LearnMoreButton = 2131296536;
			
			public const int left = 2131297177;
			
			public const int left_drawer = 2131297178;
			
			public const int left_frame = 2131297179;
			
			public const int left_navdrawer = 2131297180;
			
			public const int light = 2131297181;
			
			public const int lightbox_button_layout = 2131297182;
			
			public const int lightbox_close_button = 2131297183;
			
			public const int lightbox_image = 2131297184;
			
			public const int lightbox_send_button = 2131297185;
			
			public const int Line = 2131296537;
			
			public const int line = 2131297186;
			
			public const int line1 = 2131297187;
			
			public const int line3 = 2131297188;
			
			public const int linearLayout5 = 2131297189;
			
			public const int linkedin_button = 2131297195;
			
			public const int link_composer_container = 2131297190;
			
			public const int link_container = 2131297191;
			
			public const int link_root = 2131297192;
			
			public const int link_title_bar = 2131297193;
			
			public const int link_view = 2131297194;
			
			public const int listContainer = 2131297196;
			
			public const int listMode = 2131297197;
			
			public const int listViewFooter = 2131297198;
			
			public const int listViewHeader = 2131297199;
			
			public const int listViewProgressbar = 2131297200;
			
			public const int list_item = 2131297201;
			
			public const int LiveChatButton = 2131296538;
			
			public const int LiveChatImage = 2131296539;
			
			public const int LiveChatText = 2131296540;
			
			public const int Loader = 2131296541;
			
			public const int LoadingLayout = 2131296542;
			
			public const int LoadingText = 2131296543;
			
			public const int LoadingView = 2131296544;
			
			public const int loading_layout = 2131297202;
			
			public const int loading_view = 2131297203;
			
			public const int LoginButton = 2131296545;
			
			public const int LoginDisplayLabel = 2131296546;
			
			public const int LoginLayout = 2131296547;
			
			public const int LogoutButton = 2131296548;
			
			public const int LowStockLayout = 2131296549;
			
			public const int LowStockLayout2 = 2131296550;
			
			public const int LoyaltyPointButton = 2131296551;
			
			public const int LoyaltyPointLabel = 2131296552;
			
			public const int LoyaltyPointLayout = 2131296553;
			
			public const int LoyaltyPointText = 2131296554;
			
			public const int maincontent_navdrawer = 2131297204;
			
			public const int MainStateLayout = 2131296556;
			
			public const int MakeAdjustmentButton = 2131296557;
			
			public const int MakePaymentButton = 2131296558;
			
			public const int Map = 2131296559;
			
			public const int MarkPaidButton = 2131296560;
			
			public const int MarkPaidLayout = 2131296561;
			
			public const int masked = 2131297205;
			
			public const int masterFrame = 2131297206;
			
			public const int master_frame = 2131297207;
			
			public const int MaxLabel = 2131296562;
			
			public const int media_actions = 2131297208;
			
			public const int MergeInfoLabel = 2131296563;
			
			public const int message = 2131297209;
			
			public const int MessageLabel = 2131296564;
			
			public const int message_box = 2131297210;
			
			public const int messenger_card_layout = 2131297211;
			
			public const int messenger_container = 2131297212;
			
			public const int META = 2131296555;
			
			public const int metadata = 2131297213;
			
			public const int middle = 2131297214;
			
			public const int mini = 2131297215;
			
			public const int MinLabel = 2131296565;
			
			public const int MinusButton = 2131296566;
			
			public const int Miter = 2131296567;
			
			public const int ModifiedDateLabel = 2131296568;
			
			public const int ModifierContainerLayout = 2131296569;
			
			public const int ModifierLabel = 2131296570;
			
			public const int ModifierLayout = 2131296571;
			
			public const int ModifierTitleLabel = 2131296572;
			
			public const int MonthText = 2131296573;
			
			public const int MultiPaymentLayout = 2131296574;
			
			public const int MultipleChoice = 2131296575;
			
			public const int MultipleChoiceModal = 2131296576;
			
			public const int multiply = 2131297216;
			
			public const int my_web_view = 2131297217;
			
			public const int NameLabel = 2131296577;
			
			public const int Navigation = 2131296578;
			
			public const int navigation_header_container = 2131297221;
			
			public const int nav_header_icon = 2131297218;
			
			public const int nav_header_sub_title = 2131297219;
			
			public const int nav_header_title = 2131297220;
			
			public const int NetLabel = 2131296579;
			
			public const int never = 2131297222;
			
			public const int new_conversation_button = 2131297223;
			
			public const int new_conversation_card_layout = 2131297224;
			
			public const int NextMonthButton = 2131296580;
			
			public const int NoButton = 2131296581;
			
			public const int NoCustomerLayout = 2131296582;
			
			public const int NoImageLayout = 2131296583;
			
			public const int NoImageTitle = 2131296584;
			
			public const int None = 2131296587;
			
			public const int none = 2131297225;
			
			public const int NoPaidLayout = 2131296585;
			
			public const int Normal = 2131296588;
			
			public const int normal = 2131297226;
			
			public const int NoSaleLayout = 2131296586;
			
			public const int NoteLabel = 2131296589;
			
			public const int NoteLabelValue = 2131296590;
			
			public const int NoteLayout = 2131296591;
			
			public const int note_background = 2131297227;
			
			public const int note_composer_container = 2131297228;
			
			public const int note_icon = 2131297229;
			
			public const int note_layout = 2131297230;
			
			public const int note_touch_target = 2131297231;
			
			public const int note_view = 2131297232;
			
			public const int notification_background = 2131297233;
			
			public const int notification_main_column = 2131297234;
			
			public const int notification_main_column_container = 2131297235;
			
			public const int notification_pill = 2131297236;
			
			public const int notification_root = 2131297237;
			
			public const int NumberLabel = 2131296592;
			
			public const int NumericStepper = 2131296593;
			
			public const int numeric_box = 2131297238;
			
			public const int office_hours = 2131297239;
			
			public const int OkButton = 2131296594;
			
			public const int OkLayout = 2131296595;
			
			public const int OnAccountButton = 2131296596;
			
			public const int OnAccountLabel = 2131296597;
			
			public const int OnAccountLayout = 2131296598;
			
			public const int OnAccountText = 2131296599;
			
			public const int OngoingButton = 2131296600;
			
			public const int OngoingCountLabel = 2131296601;
			
			public const int OngoingLabel = 2131296602;
			
			public const int OngoingLayout = 2131296603;
			
			public const int OngoingSeparator = 2131296604;
			
			public const int OngoingTextLayout = 2131296605;
			
			public const int OnlineOrderButton = 2131296606;
			
			public const int OnlineOrderLabel = 2131296607;
			
			public const int opacityFilter = 2131297240;
			
			public const int OpenLabel = 2131296608;
			
			public const int OpenLayout = 2131296609;
			
			public const int OpenRegisterButton = 2131296610;
			
			public const int OpenShiftFooterLayout = 2131296611;
			
			public const int OrderAdditionalChargeLabel = 2131296612;
			
			public const int OrderAdditionalChargeLayout = 2131296613;
			
			public const int OrderAdditionalChargeTextLabel = 2131296614;
			
			public const int OrderButton = 2131296615;
			
			public const int OrderLayout = 2131296616;
			
			public const int OrderLine = 2131296617;
			
			public const int OrderListDetailTotalLabel = 2131296618;
			
			public const int OrderListHeaderLayout = 2131296619;
			
			public const int OrderNumberLabel = 2131296620;
			
			public const int OrderReferenceLabel = 2131296621;
			
			public const int OrderStatusLabel = 2131296622;
			
			public const int OtherReasonLabel = 2131296623;
			
			public const int OtherReasonLayout = 2131296624;
			
			public const int OutOfStockLabel = 2131296625;
			
			public const int OutOfStockLayout = 2131296626;
			
			public const int OutOfStockLayout2 = 2131296627;
			
			public const int outside = 2131297241;
			
			public const int OutstandingLabel = 2131296628;
			
			public const int OutstandingLabelText = 2131296629;
			
			public const int OverlayBackground = 2131296630;
			
			public const int packed = 2131297242;
			
			public const int PageIndicatorContainer = 2131296631;
			
			public const int PagerTabStrip = 2131296632;
			
			public const int PaidImage = 2131296633;
			
			public const int PaidLabel = 2131296634;
			
			public const int PaidLayout = 2131296635;
			
			public const int PaidOrPartialImge = 2131296636;
			
			public const int PaidText = 2131296637;
			
			public const int PaidValueText = 2131296638;
			
			public const int parallax = 2131297243;
			
			public const int parallax_image = 2131297244;
			
			public const int parent = 2131297245;
			
			public const int parentPanel = 2131297246;
			
			public const int parent_matrix = 2131297247;
			
			public const int PartialPaidLayout = 2131296639;
			
			public const int PasswordEditText = 2131296640;
			
			public const int PasswordLabel = 2131296641;
			
			public const int PasswordTextField = 2131296642;
			
			public const int PayLayout = 2131296643;
			
			public const int PayLinkButton = 2131296644;
			
			public const int PaymentImage = 2131296645;
			
			public const int PaymentLogo = 2131296646;
			
			public const int PaymentMethodLayout = 2131296647;
			
			public const int PaymentStatusLabel = 2131296648;
			
			public const int PendingEntitiesLabel = 2131296649;
			
			public const int percent = 2131297248;
			
			public const int PhoneFooterLayout = 2131296650;
			
			public const int PhoneNumber = 2131296651;
			
			public const int PhoneSubmitButton = 2131296652;
			
			public const int pill = 2131297249;
			
			public const int pin = 2131297250;
			
			public const int PinContainer = 2131296653;
			
			public const int PinFailedLayout = 2131296654;
			
			public const int PinLabel = 2131296655;
			
			public const int Point23Label = 2131296656;
			
			public const int PointAddedLabel = 2131296657;
			
			public const int post_container = 2131297251;
			
			public const int post_touch_target = 2131297252;
			
			public const int post_view = 2131297253;
			
			public const int preview_avatar = 2131297254;
			
			public const int preview_name = 2131297255;
			
			public const int preview_summary = 2131297256;
			
			public const int PreviousMonthButton = 2131296659;
			
			public const int PrevStatusLabel = 2131296658;
			
			public const int PriceBeforeLabel = 2131296660;
			
			public const int PriceLabel = 2131296661;
			
			public const int PrintBillButton = 2131296662;
			
			public const int PrintButton = 2131296663;
			
			public const int ProcessingImage = 2131296664;
			
			public const int ProductColorLayout = 2131296665;
			
			public const int ProductDescriptionLabel = 2131296666;
			
			public const int ProductDescriptionLayout = 2131296667;
			
			public const int ProductDetailsLayout = 2131296668;
			
			public const int ProductDetailsView = 2131296669;
			
			public const int ProductImage = 2131296670;
			
			public const int ProductImageLayout = 2131296671;
			
			public const int ProductNameLabel = 2131296672;
			
			public const int ProductNameLayout = 2131296673;
			
			public const int ProductPriceLabel = 2131296674;
			
			public const int ProductSKULabel = 2131296675;
			
			public const int ProductSoldCountLabel = 2131296676;
			
			public const int ProductStockLabel = 2131296677;
			
			public const int ProductTypeLabel = 2131296678;
			
			public const int ProductWithImageLayout = 2131296679;
			
			public const int ProductWithoutImageLayout = 2131296680;
			
			public const int ProfileImage = 2131296681;
			
			public const int profile_toolbar = 2131297257;
			
			public const int profile_toolbar_coordinator = 2131297258;
			
			public const int progressBar = 2131297259;
			
			public const int progressContainer = 2131297260;
			
			public const int progress_bar = 2131297261;
			
			public const int progress_circular = 2131297262;
			
			public const int progress_dialog_image = 2131297263;
			
			public const int progress_dialog_text = 2131297264;
			
			public const int progress_horizontal = 2131297265;
			
			public const int PromotionLabel = 2131296682;
			
			public const int PromotionLabelLayout = 2131296683;
			
			public const int PromotionLayout = 2131296684;
			
			public const int PromotionTextLabel = 2131296685;
			
			public const int ProviderImage = 2131296686;
			
			public const int ptr_content = 2131297266;
			
			public const int ptr_progress = 2131297267;
			
			public const int ptr_text = 2131297268;
			
			public const int QuantityTextLabel = 2131296687;
			
			public const int QuickCashLayout = 2131296688;
			
			public const int QuickCashText = 2131296689;
			
			public const int radio = 2131297269;
			
			public const int rate_your_conversation_text_view = 2131297270;
			
			public const int RatingBar = 2131296690;
			
			public const int reaction_input_view = 2131297271;
			
			public const int reaction_text = 2131297272;
			
			public const int ReadyButton = 2131296691;
			
			public const int ReasonLabel = 2131296692;
			
			public const int recent_conversation_card_layout = 2131297273;
			
			public const int recent_conversation_header = 2131297274;
			
			public const int RecommendedCashButton1 = 2131296693;
			
			public const int RecommendedCashButton2 = 2131296694;
			
			public const int RecommendedCashButton3 = 2131296695;
			
			public const int RecommendedCashButton4 = 2131296696;
			
			public const int RecommendedCashButton5 = 2131296697;
			
			public const int recycler_view = 2131297275;
			
			public const int RefreshButton = 2131296698;
			
			public const int RefreshLayout = 2131296699;
			
			public const int RefundAllButton = 2131296700;
			
			public const int RefundAllLayout = 2131296701;
			
			public const int RefundButton = 2131296702;
			
			public const int RefundedSubtotalLabel = 2131296706;
			
			public const int RefundedTaxLabel = 2131296707;
			
			public const int RefundedTotalLabel = 2131296708;
			
			public const int RefundLabel = 2131296703;
			
			public const int RefundQuantityEditText = 2131296704;
			
			public const int RefundStatusLabel = 2131296705;
			
			public const int RegisterButton = 2131296709;
			
			public const int RegisterShiftActivityLayout = 2131296710;
			
			public const int RejectButton = 2131296711;
			
			public const int relativeLayout = 2131297276;
			
			public const int reload_button = 2131297277;
			
			public const int RemainingLabel = 2131296712;
			
			public const int RemainingLabelText = 2131296713;
			
			public const int RemainingLayout = 2131296714;
			
			public const int RemainingLayoutBackground = 2131296715;
			
			public const int RemoveNoteIcon = 2131296716;
			
			public const int remove_note_icon = 2131297278;
			
			public const int RequestOtpButton = 2131296717;
			
			public const int RescallingButton = 2131296718;
			
			public const int RescanButton = 2131296719;
			
			public const int ResultText = 2131296720;
			
			public const int RetreivingLabel = 2131296721;
			
			public const int RetreivingLayout = 2131296722;
			
			public const int RetryButton = 2131296723;
			
			public const int ReviewButton = 2131296724;
			
			public const int right = 2131297279;
			
			public const int right_button = 2131297280;
			
			public const int right_drawer = 2131297281;
			
			public const int right_frame = 2131297282;
			
			public const int right_icon = 2131297283;
			
			public const int right_navdrawer = 2131297284;
			
			public const int right_side = 2131297285;
			
			public const int ripple_placeholder = 2131297286;
			
			public const int root_view = 2131297287;
			
			public const int Round = 2131296725;
			
			public const int SalesLabel = 2131296728;
			
			public const int satellite = 2131297288;
			
			public const int save_image_matrix = 2131297289;
			
			public const int save_non_transition_alpha = 2131297290;
			
			public const int save_scale_type = 2131297291;
			
			public const int ScaleButton = 2131296729;
			
			public const int ScaleButton2 = 2131296730;
			
			public const int ScaleFailedLayout = 2131296731;
			
			public const int ScaleOrderDetailView = 2131296732;
			
			public const int ScaleResultLayout = 2131296733;
			
			public const int ScaleResultPriceTextView = 2131296734;
			
			public const int ScaleResultWeightTextView = 2131296735;
			
			public const int ScanButton = 2131296736;
			
			public const int ScanLayout = 2131296737;
			
			public const int ScheduledButton = 2131296738;
			
			public const int ScheduledCountLabel = 2131296739;
			
			public const int ScheduledImage = 2131296740;
			
			public const int ScheduledLabel = 2131296741;
			
			public const int ScheduledLayout = 2131296742;
			
			public const int ScheduledSeparator = 2131296743;
			
			public const int ScheduledTextLayout = 2131296744;
			
			public const int scheduleTabLayout = 2131297292;
			
			public const int screen = 2131297293;
			
			public const int scroll = 2131297294;
			
			public const int scrollable = 2131297299;
			
			public const int ScrollContainer = 2131296745;
			
			public const int scrollIndicatorDown = 2131297295;
			
			public const int scrollIndicatorUp = 2131297296;
			
			public const int scrollView = 2131297297;
			
			public const int ScrollViewContainer = 2131296746;
			
			public const int scroll_view = 2131297298;
			
			public const int SearchView = 2131296747;
			
			public const int search_badge = 2131297300;
			
			public const int search_bar = 2131297301;
			
			public const int search_button = 2131297302;
			
			public const int search_close_btn = 2131297303;
			
			public const int search_edit_frame = 2131297304;
			
			public const int search_go_btn = 2131297305;
			
			public const int search_mag_icon = 2131297306;
			
			public const int search_plate = 2131297307;
			
			public const int search_src_text = 2131297308;
			
			public const int search_voice_btn = 2131297309;
			
			public const int see_previous = 2131297310;
			
			public const int SegmentedWidget = 2131296748;
			
			public const int SelectedBorderLayout = 2131296749;
			
			public const int SelectionView = 2131296750;
			
			public const int SelectionWidget = 2131296751;
			
			public const int selection_placeholder = 2131297312;
			
			public const int select_dialog_listview = 2131297311;
			
			public const int SendDataButton = 2131296752;
			
			public const int SendInfoButon = 2131296753;
			
			public const int SendInfoImage = 2131296754;
			
			public const int SendInfoText = 2131296755;
			
			public const int SendToKitchenLayout = 2131296756;
			
			public const int SendWhatsAppReceiptButton = 2131296757;
			
			public const int SendWhatsAppReceiptLayout = 2131296758;
			
			public const int send_button = 2131297313;
			
			public const int send_button_fading_background = 2131297314;
			
			public const int SerialNumber = 2131296759;
			
			public const int SerialNumberLabel = 2131296760;
			
			public const int SerialNumberLayout = 2131296761;
			
			public const int ServerLabel = 2131296762;
			
			public const int ServerLayout = 2131296763;
			
			public const int ServerSavedDateLabel = 2131296764;
			
			public const int ServerSavingDateLabel = 2131296765;
			
			public const int ServerSyncedDateLabel = 2131296766;
			
			public const int ServerSyncingDateLabel = 2131296767;
			
			public const int SeverityImage = 2131296768;
			
			public const int ShareButton = 2131296769;
			
			public const int shared_image = 2131297315;
			
			public const int ShareLinkButton = 2131296770;
			
			public const int sheet_root = 2131297316;
			
			public const int sheet_view = 2131297317;
			
			public const int sheet_web_view = 2131297318;
			
			public const int SHIFT = 2131296726;
			
			public const int shortcut = 2131297319;
			
			public const int showCustom = 2131297320;
			
			public const int ShowDialogButton = 2131296771;
			
			public const int ShowDialogLayout = 2131296772;
			
			public const int showHome = 2131297321;
			
			public const int showTitle = 2131297322;
			
			public const int SignatureCanvas = 2131296773;
			
			public const int SignaturePad = 2131296774;
			
			public const int signaturePad = 2131297323;
			
			public const int SignatureRelativeLayout = 2131296775;
			
			public const int simpleProgressBar = 2131297324;
			
			public const int SingleChoice = 2131296776;
			
			public const int smallLabel = 2131297325;
			
			public const int snackbar_action = 2131297326;
			
			public const int snackbar_text = 2131297327;
			
			public const int snap = 2131297328;
			
			public const int SocialWebView = 2131296777;
			
			public const int social_button_layout = 2131297329;
			
			public const int spacer = 2131297330;
			
			public const int spb_interpolator_accelerate = 2131297331;
			
			public const int spb_interpolator_acceleratedecelerate = 2131297332;
			
			public const int spb_interpolator_decelerate = 2131297333;
			
			public const int spb_interpolator_linear = 2131297334;
			
			public const int SpinnerWidget = 2131296778;
			
			public const int split_action_bar = 2131297335;
			
			public const int spread = 2131297336;
			
			public const int spread_inside = 2131297337;
			
			public const int Square = 2131296779;
			
			public const int src_atop = 2131297338;
			
			public const int src_in = 2131297339;
			
			public const int src_over = 2131297340;
			
			public const int standard = 2131297341;
			
			public const int Standard = 2131296780;
			
			public const int start = 2131297342;
			
			public const int StartNewOrderButton = 2131296781;
			
			public const int StateLabel = 2131296782;
			
			public const int StatusButton = 2131296783;
			
			public const int StatusColorLayout = 2131296784;
			
			public const int StatusIcon = 2131296785;
			
			public const int StatusImageButton = 2131296786;
			
			public const int StatusLabel = 2131296787;
			
			public const int status_bar_latest_event_content = 2131297343;
			
			public const int StoreCreditButton = 2131296788;
			
			public const int StoreCreditLabel = 2131296789;
			
			public const int StoreCreditLayout = 2131296790;
			
			public const int StoreCreditText = 2131296791;
			
			public const int StoreImage = 2131296792;
			
			public const int StoreLayout = 2131296793;
			
			public const int StoreLogoImage = 2131296794;
			
			public const int StoreNameLabel = 2131296795;
			
			public const int StoreTextField = 2131296796;
			
			public const int StripPageIndicator = 2131296797;
			
			public const int submenuarrow = 2131297344;
			
			public const int SubmitButton = 2131296798;
			
			public const int SubmitHeader = 2131296799;
			
			public const int SubmitLabel = 2131296800;
			
			public const int SubmitLayout = 2131296801;
			
			public const int submit_area = 2131297345;
			
			public const int submit_background = 2131297346;
			
			public const int submit_icon = 2131297347;
			
			public const int subtitle = 2131297348;
			
			public const int SubtitleText = 2131296802;
			
			public const int SubtitleTextView = 2131296803;
			
			public const int SubtotalAdditionalChargeLabel = 2131296804;
			
			public const int SubtotalAdditionalChargeLayout = 2131296805;
			
			public const int SubtotalAdditionalChargeTextLabel = 2131296806;
			
			public const int SubtotalAndTaxLayout = 2131296807;
			
			public const int SubtotalLabel = 2131296808;
			
			public const int SubtotalLayout = 2131296809;
			
			public const int SubtotalTextLabel = 2131296810;
			
			public const int Success2ayout = 2131296811;
			
			public const int Success3Layout = 2131296812;
			
			public const int SuccessDescription = 2131296813;
			
			public const int SuccessImage = 2131296814;
			
			public const int SuccessLabel = 2131296815;
			
			public const int SuccessLayout = 2131296816;
			
			public const int SuccessStateLayout = 2131296817;
			
			public const int SuccessTitle = 2131296818;
			
			public const int SummaryLabel = 2131296819;
			
			public const int swipe_refresh = 2131297349;
			
			public const int Switch = 2131296820;
			
			public const int SwitchLayout = 2131296821;
			
			public const int switch_pos = 2131297350;
			
			public const int SYM = 2131296727;
			
			public const int SyncButton = 2131296822;
			
			public const int SyncButtonVisibilityState = 2131296823;
			
			public const int SyncInfoButton = 2131296824;
			
			public const int TabContainer = 2131296825;
			
			public const int TabIcon = 2131296826;
			
			public const int TableLabel = 2131296829;
			
			public const int TableNameLabel = 2131296830;
			
			public const int tabMode = 2131297351;
			
			public const int TabPageIndicator = 2131296827;
			
			public const int TabTitle = 2131296828;
			
			public const int tab_layout = 2131297352;
			
			public const int TakeAwayLayout = 2131296831;
			
			public const int TaxButton = 2131296832;
			
			public const int TaxButtonLayout = 2131296833;
			
			public const int TaxesLabel = 2131296835;
			
			public const int TaxesTextLabel = 2131296836;
			
			public const int TaxTextLayout = 2131296834;
			
			public const int teammate_wallpaper_image = 2131297354;
			
			public const int team_wallpaper_image = 2131297353;
			
			public const int terrain = 2131297355;
			
			public const int test = 2131297356;
			
			public const int test2 = 2131297357;
			
			public const int text = 2131297358;
			
			public const int Text1 = 2131296837;
			
			public const int text2 = 2131297359;
			
			public const int Text2 = 2131296838;
			
			public const int textinput_counter = 2131297363;
			
			public const int textinput_error = 2131297364;
			
			public const int TextLabel = 2131296839;
			
			public const int TextLabel2 = 2131296840;
			
			public const int textlbl = 2131297365;
			
			public const int TextNote = 2131296841;
			
			public const int textSpacerNoButtons = 2131297360;
			
			public const int textSpacerNoTitle = 2131297361;
			
			public const int text_input_password_toggle = 2131297362;
			
			public const int thumbnail = 2131297366;
			
			public const int time = 2131297367;
			
			public const int TimeLabel = 2131296842;
			
			public const int TimelineAndDeliveryLayout = 2131296845;
			
			public const int TimelineLayout = 2131296846;
			
			public const int TimePickerWidget = 2131296843;
			
			public const int TimesButton = 2131296847;
			
			public const int TimeStampLabel = 2131296844;
			
			public const int title = 2131297368;
			
			public const int Title = 2131296848;
			
			public const int TitleContainer = 2131296849;
			
			public const int titleDividerNoCustom = 2131297369;
			
			public const int TitleLabel = 2131296850;
			
			public const int TitleLayout = 2131296851;
			
			public const int TitleText = 2131296852;
			
			public const int TitleTextLabel = 2131296853;
			
			public const int TitleTextView = 2131296854;
			
			public const int title_bar_text = 2131297370;
			
			public const int title_template = 2131297371;
			
			public const int toolbar = 2131297372;
			
			public const int toolbar_content_container = 2131297373;
			
			public const int toolbar_progress_bar = 2131297374;
			
			public const int toolbar_shadow = 2131297375;
			
			public const int toolbar_title = 2131297376;
			
			public const int top = 2131297377;
			
			public const int TopHorizontalGuideline = 2131296855;
			
			public const int topPanel = 2131297378;
			
			public const int TopUpButton = 2131296856;
			
			public const int TopUpFailedLayout = 2131296857;
			
			public const int TopUserInitialLine = 2131296858;
			
			public const int top_border = 2131297379;
			
			public const int top_padding = 2131297380;
			
			public const int TotalItemLabel = 2131296859;
			
			public const int TotalItemValueLabel = 2131296860;
			
			public const int TotalLabel = 2131296861;
			
			public const int TotalNetLabel = 2131296862;
			
			public const int TotalPaidLabel = 2131296863;
			
			public const int TotalPaxLabel = 2131296864;
			
			public const int TotalPriceLabel = 2131296865;
			
			public const int TotalPriceLayout = 2131296866;
			
			public const int TotalPriceText = 2131296867;
			
			public const int TotalPriceValueLabel = 2131296868;
			
			public const int TotalRefundLabel = 2131296869;
			
			public const int TotalSalesLabel = 2131296870;
			
			public const int TotalSalessLabel = 2131296871;
			
			public const int TotalText = 2131296872;
			
			public const int TotalTextLabel = 2131296873;
			
			public const int TotalValueText = 2131296874;
			
			public const int touch_outside = 2131297381;
			
			public const int TransactionAmount = 2131296875;
			
			public const int TransactionName = 2131296876;
			
			public const int TransactionNoteLabel = 2131296877;
			
			public const int TransactionNoteLayout = 2131296878;
			
			public const int transition_current_scene = 2131297382;
			
			public const int transition_layout_save = 2131297383;
			
			public const int transition_position = 2131297384;
			
			public const int transition_scene_layoutid_cache = 2131297385;
			
			public const int transition_transform = 2131297386;
			
			public const int twitter_button = 2131297387;
			
			public const int txtPhone = 2131297388;
			
			public const int uniform = 2131297389;
			
			public const int up = 2131297390;
			
			public const int updated = 2131297391;
			
			public const int useLogo = 2131297392;
			
			public const int UserIdLabel = 2131296880;
			
			public const int UserImage = 2131296881;
			
			public const int UserInitialLabel = 2131296882;
			
			public const int UserNameLabel = 2131296883;
			
			public const int UsernameTextField = 2131296884;
			
			public const int UseStoreCredit = 2131296879;
			
			public const int ValueText = 2131296885;
			
			public const int VariantLabel = 2131296886;
			
			public const int VariantLayout = 2131296887;
			
			public const int vertical = 2131297393;
			
			public const int ViewOrderButton = 2131296888;
			
			public const int ViewPager = 2131296889;
			
			public const int ViewSlider = 2131296890;
			
			public const int view_offset_helper = 2131297394;
			
			public const int view_pager = 2131297395;
			
			public const int visible = 2131297396;
			
			public const int VoidButton = 2131296891;
			
			public const int VoidLabel = 2131296892;
			
			public const int WaitingLabel = 2131296893;
			
			public const int WaitingLayout = 2131296894;
			
			public const int WaitingScaleLayout = 2131296895;
			
			public const int WaitingStateLayout = 2131296896;
			
			public const int WaitingStatusLabel = 2131296897;
			
			public const int wallpaper_image = 2131297397;
			
			public const int WebView = 2131296898;
			
			public const int wide = 2131297398;
			
			public const int width = 2131297399;
			
			public const int withText = 2131297400;
			
			public const int wrap = 2131297401;
			
			public const int wrap_content = 2131297402;
			
			public const int YesButton = 2131296899;
		}
	}
}
#pragma warning restore 1591
