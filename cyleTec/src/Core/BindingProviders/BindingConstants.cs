namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// The names of the views (Android layout ids) that the app's binding providers bind; each constant is the
    /// view's name as the other providers spell it in plain strings ("TableView", "OkButton", ...).
    /// </summary>
    public static class BindingConstants
    {
        public const string AddButton = "AddButton";
        public const string AddCustomerButton = "AddCustomerButton";
        public const string AddNoteButton = "AddNoteButton";
        public const string AddServerButton = "AddServerButton";
        public const string BackButton = "BackButton";
        public const string CancelButton = "CancelButton";
        public const string ChangeCustomerButton = "ChangeCustomerButton";
        public const string ChangeCustomerIcon = "ChangeCustomerIcon";
        public const string ChangeNoteIcon = "ChangeNoteIcon";
        public const string ChangeServerButton = "ChangeServerButton";
        public const string ChangeServerIcon = "ChangeServerIcon";
        public const string ClearButton = "ClearButton";
        public const string CustomerIcon = "CustomerIcon";
        public const string CustomerIdLabel = "CustomerIdLabel";
        public const string CustomerLayout = "CustomerLayout";
        public const string CustomerNameLabel = "CustomerNameLabel";
        public const string DateLabel = "DateLabel";
        public const string DeleteSavedCartButton = "DeleteSavedCartButton";
        public const string DineInLabel = "DineInLabel";
        public const string DiscountButton = "DiscountButton";
        public const string EditNoteButton = "EditNoteButton";
        public const string ExpressAddHeaderButton = "ExpressAddHeaderButton";
        public const string FrameFreeTableSource = "FrameFreeTableSource";
        public const string FreeSourceTableLabel = "FreeSourceTableLabel";
        public const string FreeSourceTableValue = "FreeSourceTableValue";
        public const string ManageCardButton = "ManageCardButton";
        public const string MergeInfoLabel = "MergeInfoLabel";
        public const string MoreButton = "MoreButton";
        public const string NoteLabel = "NoteLabel";
        public const string NoteLayout = "NoteLayout";
        public const string OkButton = "OkButton";
        public const string PrintBillButton = "PrintBillButton";
        public const string PrintOrderButton = "PrintOrderButton";
        public const string PromotionButton = "PromotionButton";
        public const string RemoveCustomerButton = "RemoveCustomerButton";
        public const string RemoveCustomerIcon = "RemoveCustomerIcon";
        public const string RemoveNoteIcon = "RemoveNoteIcon";
        public const string RemoveServerButton = "RemoveServerButton";
        public const string RemoveServerIcon = "RemoveServerIcon";
        public const string RetreiveCartButton = "RetreiveCartButton";
        public const string SaveCartButton = "SaveCartButton";
        public const string ServerLayout = "ServerLayout";
        public const string ServerLine = "ServerLine";
        public const string ServerNameLabel = "ServerNameLabel";
        public const string StatusIcon = "StatusIcon";
        public const string SubmitButton = "SubmitButton";
        public const string SubmitHeader = "SubmitHeader";
        public const string SubmitLabel = "SubmitLabel";
        public const string SubtotalAndTaxLayout = "SubtotalAndTaxLayout";
        public const string SummaryLabel = "SummaryLabel";
        public const string TableLabel = "TableLabel";
        public const string TableView = "TableView";
        public const string TaxButton = "TaxButton";
        public const string TimeLabel = "TimeLabel";
        public const string TitleLabel = "TitleLabel";
        public const string TotalLabel = "TotalLabel";
        public const string TotalTextLabel = "TotalTextLabel";
        public const string submit_icon = "submit_icon";
    }
}
