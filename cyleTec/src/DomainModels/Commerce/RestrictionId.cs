/*
 * Restriction keys as string constants, grouped by value: advanced_ keys, pos_ keys, three keys
 * with neither prefix, and nine keys that begin with a hyphen.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct RestrictionId
    {
		public const string InventoryEditing = "advanced_inventory_editing";

		public const string SellingPriceEditing = "advanced_selling_price_editing";

		public const string BuyingPriceEditing = "advanced_buying_price_editing";

		public const string TransferEditing = "advanced_transfer_editing";
        
        public const string TransferReceive = "advanced_transfer_receive";

        public const string UserDeleteData = "advanced_user_delete_data";

        public const string HistoryHPPView = "advanced_history_hpp_view";

        public const string ApproveStockOpname = "approve_stock_opname";

        public const string TransferCreation = "advanced_transfer_creation";

        public const string AdminAllowPayoutMarkPaid = "admin_allow_payout_mark_paid";

		public const string POSEditDiscount = "pos_edit_discount";
		
		public const string POSEditTax = "pos_edit_tax";

		public const string POSViewOrder = "pos_view_order";

		/// <summary>
		/// Matched by its full value, pos_void_dinein_order, which is longer than the member name.
		/// </summary>
		public const string POSVoidOrder = "pos_void_dinein_order";

        public const string POSSetting = "pos_setting";

        public const string POSRegisterShift = "pos_register_shift";

         public const string POSRegisterShiftHistory = "pos_register_shift_history";

        public const string POSLogout = "pos_logout";

		/// <summary>
		/// The value is "app_" followed by cyleTecAppId.InventoryOnPOS, so it mixes an underscore
		/// with hyphens.
		/// </summary>
		public const string POSInventoryModule = "app_inventory-on-pos";

		/// <summary>
		/// This value and the eight after it begin with a hyphen that belongs to the key; code that
		/// drops the leading hyphen would no longer match them.
		/// </summary>
		public const string POSViewOrderCantVoid = "-view_order_void";

		public const string POSViewOrderCantRefund = "-view_order_refund";

		public const string POSViewOrderCantReprint = "-view_order_reprint";

		public const string POSViewOrderCantFulfill = "-view_order_fulfill";

		/// <summary>
		/// The setting sub-keys follow the same pattern as the view_order ones: a leading hyphen,
		/// then a setting_ stem.
		/// </summary>
		public const string POSSettingCantViewGeneral = "-setting_general";

		public const string POSSettingCantViewHardware = "-setting_hardware";

		public const string POSSettingCantViewPayment = "-setting_payment";

		public const string POSSettingCantViewUser = "-setting_user";

		public const string POSSettingCantViewAbout = "-setting_about";
	}
}
