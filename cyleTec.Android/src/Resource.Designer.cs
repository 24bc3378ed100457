// 034's R class: the ids, layouts and drawables that 034's files name, with new values.
// The stand-in reads only the layouts 034 ships (Resources/layout); the values only tell the resources apart (the ids take a range that no other part's R class uses).

namespace cyleTec.Android
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int Chart = 0x7f020000;
            public const int Grid = 0x7f020001;
            public const int bar_chart = 0x7f020002;
            public const int ic_graph_white = 0x7f020003;
            public const int ic_table_white_48dp = 0x7f020004;
            public const int push_icon_android = 0x7f020005;
            public const int view = 0x7f020006;
        }

        public partial class Id
        {
            public const int containerLayout = 0x7f130000;
            public const int employeeNameLabel = 0x7f130001;
            public const int emptyLayout = 0x7f130002;
            public const int fragment_container = 0x7f130003;
            public const int frameLayout = 0x7f130004;
            public const int menuItemText = 0x7f130005;
            public const int name_edittext = 0x7f130006;
            public const int tabLayout = 0x7f130007;
            public const int tabs = 0x7f130008;
            public const int transCountValue = 0x7f130009;
            public const int txtNote = 0x7f13000a;
            // the login screen's views (content_home), which LoginBindingProvider binds by name
            public const int LoginButton = 0x7f13000b;
            public const int LoginLayout = 0x7f13000c;
            public const int PasswordTextField = 0x7f13000d;
            public const int RegisterButton = 0x7f13000e;
            public const int StoreLayout = 0x7f13000f;
            public const int StoreTextField = 0x7f130010;
            public const int UsernameTextField = 0x7f130011;
            // the report and dashboard views that ReportBindingProviderBase and DashboardBindingProvider bind by name
            public const int AverageSalesHeader = 0x7f130012;
            public const int AverageSalesLabel = 0x7f130013;
            public const int ChannelFilterButton = 0x7f130014;
            public const int ChannelFilterValueLabel = 0x7f130015;
            public const int ChartLayout = 0x7f130016;
            public const int ChartView = 0x7f130017;
            public const int ChartView2 = 0x7f130018;
            public const int ChartView3 = 0x7f130019;
            public const int DateFilterButton = 0x7f13001a;
            public const int DateFilterValueLabel = 0x7f13001b;
            public const int GridLayout = 0x7f13001c;
            public const int GrossSalesLabel = 0x7f13001d;
            public const int NetSalesLabel = 0x7f13001e;
            public const int ReportTypeButton = 0x7f13001f;
            public const int ReportTypeValueLabel = 0x7f130020;
            // the report rows' title and figure and the reports' totals, which the report binding providers bind by name
            public const int TitleLabel = 0x7f130021;
            public const int RightLabel = 0x7f130022;
            public const int RightValueLabel = 0x7f130023;
            public const int OrderValueLabel = 0x7f130024;
            public const int TotalSalesValueLabel = 0x7f130025;
            public const int GrossSalesValueLabel = 0x7f130026;
            public const int NetSalesValueLabel = 0x7f130027;
            public const int TaxesValueLabel = 0x7f130028;
            public const int UnitsSoldValueLabel = 0x7f130029;
            public const int TaxValueLabel = 0x7f13002a;
            public const int RateValueLabel = 0x7f13002b;
            public const int TotalTaxesValueLabel = 0x7f13002c;
            public const int TransactionValueLabel = 0x7f13002d;
            public const int PaymentAmountValueLabel = 0x7f13002e;
            public const int TotalTransactionValueLabel = 0x7f13002f;
            public const int TransactionsValueLabel = 0x7f130030;
            public const int TransactionAmountValueLabel = 0x7f130031;
            public const int TotalOrderAmountValueLabel = 0x7f130032;
            // the saved filters' add button (the list's header) and each row's edit and delete buttons, which SaveReportListBindingProvider binds
            public const int SaveFilterButton = 0x7f130033;
            public const int EditButton = 0x7f130034;
            public const int DeleteButton = 0x7f130035;
            // the saved filter's form (AddSavedReportContent), which AddSavedReportBindingProvider binds
            public const int NameLabel = 0x7f130036;
            public const int SetDefaultLabel = 0x7f130037;
            public const int SetDefaultSwitch = 0x7f130038;
            public const int AvailableAllUserSwitch = 0x7f130039;
            // the owner's order list rows and order detail, which OwnerOrderListBindingProvider and OwnerOrderListDetailBindingProvider bind
            public const int OrderNumberLabel = 0x7f13003a;
            public const int OrderPriceLabel = 0x7f13003b;
            public const int OrderDateLabel = 0x7f13003c;
            public const int CashierNameLabel = 0x7f13003d;
            public const int OrderStatusLabel = 0x7f13003e;
            public const int PaymentDescriptionLabel = 0x7f13003f;
            public const int OutletLabel = 0x7f130040;
            public const int RegisterLabel = 0x7f130041;
            // the notifications' rows, which UserNotificationBindingProvider binds
            public const int TextLabel = 0x7f130042;
            public const int DetailTextLabel = 0x7f130043;
            public const int DateLabel = 0x7f130044;
            // the register and user reports' rows, which RegisterReportBindingProvider and UserReportBindingProvider bind
            public const int ExpectedValueLabel = 0x7f130045;
            public const int OpenDateValueLabel = 0x7f130046;
            public const int CloseDateValueLabel = 0x7f130047;
            public const int LoggedInDateValueLabel = 0x7f130048;
            // the stores list's footer button, which OwnerStoresBindingProvider binds
            public const int AddStoreButton = 0x7f130049;
            // the dashboard filter's footer buttons, which DashboardFilterBindingProvider binds
            public const int ClearButton = 0x7f13004a;
            public const int CancelButton = 0x7f13004b;
            public const int FinishButton = 0x7f13004c;
        }

        public partial class Layout
        {
            public const int AddSavedReportContent = 0x7f0b0000;
            public const int DashboardContent = 0x7f0b0001;
            public const int DateFilter = 0x7f0b0002;
            public const int DateListFilterItem = 0x7f0b0003;
            public const int Empty = 0x7f0b0004;
            public const int EmptyMessageLayout = 0x7f0b0005;
            public const int FilterFooterItem = 0x7f0b0006;
            public const int FilterFragment = 0x7f0b0007;
            public const int FilterItem = 0x7f0b0008;
            public const int FnBReportItemDetail = 0x7f0b0009;
            public const int FnbReportPage = 0x7f0b000a;
            public const int ImportOperationListFooter = 0x7f0b000b;
            public const int ImportOperationListItem = 0x7f0b000c;
            public const int InventoryItemDetail = 0x7f0b000d;
            public const int OrderByDayListGroupItem = 0x7f0b000e;
            public const int OrderListMasterDetail = 0x7f0b000f;
            public const int OrderSalesReportItemDetail = 0x7f0b0010;
            public const int OwnerAddStore = 0x7f0b0011;
            public const int OwnerStoresFragment = 0x7f0b0012;
            public const int OwnerStoresItem = 0x7f0b0013;
            public const int PaymentReportItemDetail = 0x7f0b0014;
            public const int ProductSalesReportItemDetail = 0x7f0b0015;
            public const int ReportHeader = 0x7f0b0016;
            public const int ReportListFooter = 0x7f0b0017;
            public const int ReportListHeader = 0x7f0b0018;
            public const int ReportListItem = 0x7f0b0019;
            public const int ReportPaymentFooter = 0x7f0b001a;
            public const int ReportPaymentItem = 0x7f0b001b;
            public const int ReportProductSalesFooter = 0x7f0b001c;
            public const int ReportProductSalesItem = 0x7f0b001d;
            public const int ReportRegisterFooter = 0x7f0b001e;
            public const int ReportRegisterItem = 0x7f0b001f;
            public const int ReportSalesListFooter = 0x7f0b0020;
            public const int ReportSalesListItem = 0x7f0b0021;
            public const int ReportTabContainer = 0x7f0b0022;
            public const int ReportTabHeader = 0x7f0b0023;
            public const int ReportTabHeaderRegister = 0x7f0b0024;
            public const int ReportTaxFooter = 0x7f0b0025;
            public const int ReportTaxItem = 0x7f0b0026;
            public const int ReportViewMode = 0x7f0b0027;
            public const int SaleOrderListItem = 0x7f0b0028;
            public const int SaveReportListHeader = 0x7f0b0029;
            public const int SaveReportListItem = 0x7f0b002a;
            public const int SeparatorHorizontal = 0x7f0b002b;
            public const int TrackableEntityItemSeparator = 0x7f0b002c;
            public const int TransactionReportFooterItem = 0x7f0b002d;
            public const int TransactionReportItem = 0x7f0b002e;
            public const int UserReportHeader = 0x7f0b002f;
            public const int UserReportItem = 0x7f0b0030;
            public const int content_home = 0x7f0b0031;
            public const int dashboard = 0x7f0b0032;
            public const int listitem_diagnostic = 0x7f0b0033;
            public const int listitem_filter = 0x7f0b0034;
            public const int listitem_log = 0x7f0b0035;
            public const int listitem_synchronization_info = 0x7f0b0036;
            public const int navigationItem = 0x7f0b0037;
            public const int navigationListHeader = 0x7f0b0038;
            public const int outletList = 0x7f0b0039;
            public const int outletListHeader = 0x7f0b003a;
            public const int outletListItem = 0x7f0b003b;
            public const int pageRegisterReportItemDetail = 0x7f0b003c;
            public const int pageTaxReportItemDetail = 0x7f0b003d;
            public const int pageTransactionReportItemDetail = 0x7f0b003e;
            public const int pageUserReportItemDetail = 0x7f0b003f;
            public const int seperator_form = 0x7f0b0040;
            public const int splitslide_container = 0x7f0b0041;
            public const int userNotificationsItem = 0x7f0b0042;
        }

        public partial class Styleable
        {
            public static int[] FlowLayout = new int[] { 0x7f010000 };
            public const int FlowLayout_columnSize = 0;
        }
    }
}
