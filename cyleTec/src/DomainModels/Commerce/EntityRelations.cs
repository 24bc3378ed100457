namespace cyleTec.DomainModels.Commerce
{
    using System.ComponentModel.DataAnnotations;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.ComponentModel;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.EntityModel;

    #region EntityRelations

    /// <summary>
    /// Provides definitions for entity relations.
    /// </summary>
    public partial class EntityRelations
    {
        /// <summary>
        /// Gets a FK_Outlets_ReceiptTemplates entity relation.
        /// </summary>
        public static EntityRelation FK_Outlets_ReceiptTemplates;
        /// <summary>
        /// Gets a FK_ActivityLogs_Users entity relation.
        /// </summary>
        public static EntityRelation FK_ActivityLogs_Users;
        /// <summary>
        /// Gets a FK_CustomerAddresses_Addresses entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerAddresses_Addresses;
        /// <summary>
        /// Gets a FK_Vendors_Addresses entity relation.
        /// </summary>
        public static EntityRelation FK_Vendors_Addresses;
        /// <summary>
        /// Gets a FK_CollectionProducts_Collections entity relation.
        /// </summary>
        public static EntityRelation FK_CollectionProducts_Collections;
        /// <summary>
        /// Gets a FK_CollectionProducts_CompactProducts entity relation.
        /// </summary>
        public static EntityRelation FK_CollectionProducts_CompactProducts;
        /// <summary>
        /// Gets a FK_CollectionProducts_Products entity relation.
        /// </summary>
        public static EntityRelation FK_CollectionProducts_Products;
        /// <summary>
        /// Gets a FK_Collections_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_Collections_Outlets;
        /// <summary>
        /// Gets a FK_Currencies_Countries entity relation.
        /// </summary>
        public static EntityRelation FK_Currencies_Countries;
        /// <summary>
        /// Gets a FK_States_Countries1 entity relation.
        /// </summary>
        public static EntityRelation FK_States_Countries1;
        /// <summary>
        /// Gets a FK_CustomerAddresses_Customers entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerAddresses_Customers;
        /// <summary>
        /// Gets a FK_CustomerTags_Customers entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerTags_Customers;
        /// <summary>
        /// Gets a FK_GiftCards_Customers entity relation.
        /// </summary>
        public static EntityRelation FK_GiftCards_Customers;
        /// <summary>
        /// Gets a FK_Orders_Customers entity relation.
        /// </summary>
        public static EntityRelation FK_Orders_Customers;
        /// <summary>
        /// Gets a FK_CustomerTags_Tags entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerTags_Tags;
        /// <summary>
        /// Gets a FK_DeviceTokens_Registers entity relation.
        /// </summary>
        public static EntityRelation FK_DeviceTokens_Registers;
        /// <summary>
        /// Gets a FK_Discounts_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_Discounts_Outlets;
        /// <summary>
        /// Gets a FK_Discounts_DiscountRules entity relation.
        /// </summary>
        public static EntityRelation FK_Discounts_DiscountRules;
        /// <summary>
        /// Gets a FK_FulfillmentDetails_Fulfillments entity relation.
        /// </summary>
        public static EntityRelation FK_FulfillmentDetails_Fulfillments;
        /// <summary>
        /// Gets a FK_FulfillmentEvents_Fulfillments entity relation.
        /// </summary>
        public static EntityRelation FK_FulfillmentEvents_Fulfillments;
        /// <summary>
        /// Gets a FK_Fulfillments_Orders entity relation.
        /// </summary>
        public static EntityRelation FK_Fulfillments_Orders;
        /// <summary>
        /// Gets a FK_Products_FulfillmentServices entity relation.
        /// </summary>
        public static EntityRelation FK_Products_FulfillmentServices;
        /// <summary>
        /// Gets a FK_GiftCards_Orders entity relation.
        /// </summary>
        public static EntityRelation FK_GiftCards_Orders;
        /// <summary>
        /// Gets a FK_GiftCards_Products entity relation.
        /// </summary>
        public static EntityRelation FK_GiftCards_Products;
        /// <summary>
        /// Gets a FK_ModifierGroups_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_ModifierGroups_Outlets;
        /// <summary>
        /// Gets a FK_Modifiers_ModifierGroups entity relation.
        /// </summary>
        public static EntityRelation FK_Modifiers_ModifierGroups;
        /// <summary>
        /// Gets a FK_ProductModifierGroups_ModifierGroups entity relation.
        /// </summary>
        public static EntityRelation FK_ProductModifierGroups_ModifierGroups;
        /// <summary>
        /// Gets a FK_Orders_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_Orders_Outlets;
        /// <summary>
        /// Gets a FK_Orders_Users entity relation.
        /// </summary>
        public static EntityRelation FK_Orders_Users;
        /// <summary>
        /// Gets a FK_Orders_Users1 entity relation.
        /// </summary>
        public static EntityRelation FK_Orders_Users1;
        /// <summary>
        /// Gets a FK_OrderTags_Orders entity relation.
        /// </summary>
        public static EntityRelation FK_OrderTags_Orders;
        /// <summary>
        /// Gets a FK_Refunds_Orders entity relation.
        /// </summary>
        public static EntityRelation FK_Refunds_Orders;
        /// <summary>
        /// Gets a FK_Transactions_Orders entity relation.
        /// </summary>
        public static EntityRelation FK_Transactions_Orders;
        /// <summary>
        /// Gets a FK_OrderTags_Tags entity relation.
        /// </summary>
        public static EntityRelation FK_OrderTags_Tags;
        /// <summary>
        /// Gets a FK_Outlets_Taxes entity relation.
        /// </summary>
        public static EntityRelation FK_Outlets_Taxes;
        /// <summary>
        /// Gets a FK_OutletSettings_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_OutletSettings_Outlets;
        /// <summary>
        /// Gets a FK_ProductHeaders_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_ProductHeaders_Outlets;
        /// <summary>
        /// Gets a FK_ProductInventories_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_ProductInventories_Outlets;
        /// <summary>
        /// Gets a FK_ProductTaxes_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_ProductTaxes_Outlets;
        /// <summary>
        /// Gets a FK_Promotions_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_Promotions_Outlets;
        /// <summary>
        /// Gets a FK_Refunds_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_Refunds_Outlets;
        /// <summary>
        /// Gets a FK_Registers_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_Registers_Outlets;
        /// <summary>
        /// Gets a FK_Transactions_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_Transactions_Outlets;
        /// <summary>
        /// Gets a FK_Transfers_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_Transfers_Outlets;
        /// <summary>
        /// Gets a FK_Transfers_Outlets1 entity relation.
        /// </summary>
        public static EntityRelation FK_Transfers_Outlets1;
        /// <summary>
        /// Gets a FK_Users_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_Users_Outlets;
        /// <summary>
        /// Gets a FK_ProductBundles_Products entity relation.
        /// </summary>
        public static EntityRelation FK_ProductBundles_Products;
        /// <summary>
        /// Gets a FK_ProductBundles_Products1 entity relation.
        /// </summary>
        public static EntityRelation FK_ProductBundles_Products1;
        /// <summary>
        /// Gets a FK_ProductHeaderImages_ProductHeaders entity relation.
        /// </summary>
        public static EntityRelation FK_ProductHeaderImages_ProductHeaders;
        /// <summary>
        /// Gets a FK_ProductHeaders_Vendors entity relation.
        /// </summary>
        public static EntityRelation FK_ProductHeaders_Vendors;
        /// <summary>
        /// Gets a FK_CompactProducts_ProductHeaders entity relation.
        /// </summary>
        public static EntityRelation FK_CompactProducts_ProductHeaders;
        /// <summary>
        /// Gets a FK_Products_ProductHeaders entity relation.
        /// </summary>
        public static EntityRelation FK_Products_ProductHeaders;
        /// <summary>
        /// Gets a FK_ProductTags_ProductHeaders entity relation.
        /// </summary>
        public static EntityRelation FK_ProductTags_ProductHeaders;
        /// <summary>
        /// Gets a FK_ProductImages_Products entity relation.
        /// </summary>
        public static EntityRelation FK_ProductImages_Products;
        /// <summary>
        /// Gets a FK_ProductInventories_Products entity relation.
        /// </summary>
        public static EntityRelation FK_ProductInventories_Products;
        /// <summary>
        /// Gets a FK_ProductInventory_Lists_Products entity relation.
        /// </summary>
        public static EntityRelation FK_ProductInventory_Lists_Products;
        /// <summary>
        /// Gets a FK_ProductionInventory_Lists_Products entity relation.
        /// </summary>
        public static EntityRelation FK_ProductionInventory_Lists_Products;
        /// <summary>
        /// Gets a FK_ProductModifierGroups_CompactProducts entity relation.
        /// </summary>
        public static EntityRelation FK_ProductModifierGroups_CompactProducts;
        /// <summary>
        /// Gets a FK_ProductModifierGroups_Products entity relation.
        /// </summary>
        public static EntityRelation FK_ProductModifierGroups_Products;
        /// <summary>
        /// Gets a FK_Products_ProductTypes entity relation.
        /// </summary>
        public static EntityRelation FK_Products_ProductTypes;
        /// <summary>
        /// Gets a FK_ProductTaxes_Products entity relation.
        /// </summary>
        public static EntityRelation FK_ProductTaxes_Products;
        /// <summary>
        /// Gets a FK_ProductVariants_CompactProducts entity relation.
        /// </summary>
        public static EntityRelation FK_ProductVariants_CompactProducts;
        /// <summary>
        /// Gets a FK_ProductVariants_Products entity relation.
        /// </summary>
        public static EntityRelation FK_ProductVariants_Products;
        /// <summary>
        /// Gets a FK_TransferDetails_Products entity relation.
        /// </summary>
        public static EntityRelation FK_TransferDetails_Products;
        /// <summary>
        /// Gets a FK_TransferReceipts_Products entity relation.
        /// </summary>
        public static EntityRelation FK_TransferReceipts_Products;
        /// <summary>
        /// Gets a FK_ProductTags_Tags entity relation.
        /// </summary>
        public static EntityRelation FK_ProductTags_Tags;
        /// <summary>
        /// Gets a FK_ProductTaxes_Taxes entity relation.
        /// </summary>
        public static EntityRelation FK_ProductTaxes_Taxes;
        /// <summary>
        /// Gets a FK_ProductVariants_Variants entity relation.
        /// </summary>
        public static EntityRelation FK_ProductVariants_Variants;
        /// <summary>
        /// Gets a FK_RefundDetails_Refunds entity relation.
        /// </summary>
        public static EntityRelation FK_RefundDetails_Refunds;
        /// <summary>
        /// Gets a FK_Refunds_Users entity relation.
        /// </summary>
        public static EntityRelation FK_Refunds_Users;
        /// <summary>
        /// Gets a FK_RegisterClosedHistories_RegisterShifts entity relation.
        /// </summary>
        public static EntityRelation FK_RegisterClosedHistories_RegisterShifts;
        /// <summary>
        /// Gets a FK_RegisterShifts_Registers entity relation.
        /// </summary>
        public static EntityRelation FK_RegisterShifts_Registers;
        /// <summary>
        /// Gets a FK_RegisterUsageHistories_Registers entity relation.
        /// </summary>
        public static EntityRelation FK_RegisterUsageHistories_Registers;
        /// <summary>
        /// Gets a FK_Transactions_Registers entity relation.
        /// </summary>
        public static EntityRelation FK_Transactions_Registers;
        /// <summary>
        /// Gets a FK_RegisterShiftTransactions_RegisterShifts entity relation.
        /// </summary>
        public static EntityRelation FK_RegisterShiftTransactions_RegisterShifts;
        /// <summary>
        /// Gets a FK_RegisterShiftTransactions_Users entity relation.
        /// </summary>
        public static EntityRelation FK_RegisterShiftTransactions_Users;
        /// <summary>
        /// Gets a FK_RegisterUsageHistories_Users entity relation.
        /// </summary>
        public static EntityRelation FK_RegisterUsageHistories_Users;
        /// <summary>
        /// Gets a FK_ReceiptTemplates_Stores entity relation.
        /// </summary>
        public static EntityRelation FK_ReceiptTemplates_Stores;
        /// <summary>
        /// Gets a FK_StoreSettings_Stores entity relation.
        /// </summary>
        public static EntityRelation FK_StoreSettings_Stores;
        /// <summary>
        /// Gets a FK_Users_Stores entity relation.
        /// </summary>
        public static EntityRelation FK_Users_Stores;
        /// <summary>
        /// Gets a FK_Transfers_Suppliers entity relation.
        /// </summary>
        public static EntityRelation FK_Transfers_Suppliers;
        /// <summary>
        /// Gets a FK_Transfers_Suppliers1 entity relation.
        /// </summary>
        public static EntityRelation FK_Transfers_Suppliers1;
        /// <summary>
        /// Gets a FK_TransferTags_Tags entity relation.
        /// </summary>
        public static EntityRelation FK_TransferTags_Tags;
        /// <summary>
        /// Gets a FK_Transactions_Users entity relation.
        /// </summary>
        public static EntityRelation FK_Transactions_Users;
        /// <summary>
        /// Gets a FK_TransferComments_Transfers entity relation.
        /// </summary>
        public static EntityRelation FK_TransferComments_Transfers;
        /// <summary>
        /// Gets a FK_TransferDetails_Transfers entity relation.
        /// </summary>
        public static EntityRelation FK_TransferDetails_Transfers;
        /// <summary>
        /// Gets a FK_TransferReceipts_TransferTransactions entity relation.
        /// </summary>
        public static EntityRelation FK_TransferReceipts_TransferTransactions;
        /// <summary>
        /// Gets a FK_TransferTags_Transfers entity relation.
        /// </summary>
        public static EntityRelation FK_TransferTags_Transfers;
        /// <summary>
        /// Gets a FK_UserLogins_Users entity relation.
        /// </summary>
        public static EntityRelation FK_UserLogins_Users;
        /// <summary>
        /// Gets a FK_Outlets_Stores entity relation.
        /// </summary>
        public static EntityRelation FK_Outlets_Stores;
        /// <summary>
        /// Gets a FK_StoreDomains_Stores entity relation.
        /// </summary>
        public static EntityRelation FK_StoreDomains_Stores;
        /// <summary>
        /// Gets a FK_NotificationSettings_DeviceTokens entity relation.
        /// </summary>
        public static EntityRelation FK_NotificationSettings_DeviceTokens;
        /// <summary>
        /// Gets a FK_NotificationSettings_Users entity relation.
        /// </summary>
        public static EntityRelation FK_NotificationSettings_Users;
        /// <summary>
        /// Gets a FK_UserSavedFilters_Users entity relation.
        /// </summary>
        public static EntityRelation FK_UserSavedFilters_Users;
        /// <summary>
        /// Gets a FK_NotificationSettings_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_NotificationSettings_Outlets;
        /// <summary>
        /// Gets a FK_WorkShifts_Registers entity relation.
        /// </summary>
        public static EntityRelation FK_WorkShifts_Registers;
        /// <summary>
        /// Gets a FK_WorkShifts_Users entity relation.
        /// </summary>
        public static EntityRelation FK_WorkShifts_Users;
        /// <summary>
        /// Gets a FK_Peripherals_Registers entity relation.
        /// </summary>
        public static EntityRelation FK_Peripherals_Registers;
        /// <summary>
        /// Gets a FK_OutletAdditionalCharges_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_OutletAdditionalCharges_Outlets;
        /// <summary>
        /// Gets a FK_ProductAddOns_Products entity relation.
        /// </summary>
        public static EntityRelation FK_ProductAddOns_Products;
        /// <summary>
        /// Gets a FK_ProductAddOns_Products1 entity relation.
        /// </summary>
        public static EntityRelation FK_ProductAddOns_Products1;
        /// <summary>
        /// Gets a FK_StoreSettings_Addresses entity relation.
        /// </summary>
        public static EntityRelation FK_StoreSettings_Addresses;
        /// <summary>
        /// Gets a FK_CollectionProductPositions_Collections entity relation.
        /// </summary>
        public static EntityRelation FK_CollectionProductPositions_Collections;
        /// <summary>
        /// Gets a FK_CollectionProductPositions_Products entity relation.
        /// </summary>
        public static EntityRelation FK_CollectionProductPositions_Products;
        /// <summary>
        /// Gets a FK_ShippingRates_ShippingCountries entity relation.
        /// </summary>
        public static EntityRelation FK_ShippingRates_ShippingCountries;
        /// <summary>
        /// Gets a FK_OrderCharges_OutletAdditionalCharges entity relation.
        /// </summary>
        public static EntityRelation FK_OrderCharges_OutletAdditionalCharges;
        /// <summary>
        /// Gets a FK_OrderProperties_Discounts entity relation.
        /// </summary>
        public static EntityRelation FK_OrderProperties_Discounts;
        /// <summary>
        /// Gets a FK_OrderCharges_Orders entity relation.
        /// </summary>
        public static EntityRelation FK_OrderCharges_Orders;
        /// <summary>
        /// Gets a FK_OrderCharges_Taxes entity relation.
        /// </summary>
        public static EntityRelation FK_OrderCharges_Taxes;
        /// <summary>
        /// Gets a FK_OrderProperties_Promotions entity relation.
        /// </summary>
        public static EntityRelation FK_OrderProperties_Promotions;
        /// <summary>
        /// Gets a FK_FulfillmentDetails_OrderDetails entity relation.
        /// </summary>
        public static EntityRelation FK_FulfillmentDetails_OrderDetails;
        /// <summary>
        /// Gets a FK_OrderDetails_Modifiers entity relation.
        /// </summary>
        public static EntityRelation FK_OrderDetails_Modifiers;
        /// <summary>
        /// Gets a FK_OutletDatas_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_OutletDatas_Outlets;
        /// <summary>
        /// Gets a FK_OrderDetailDatas_OrderDetails entity relation.
        /// </summary>
        public static EntityRelation FK_OrderDetailDatas_OrderDetails;
        /// <summary>
        /// Gets a FK_OrderDetailData1s_OrderDetails entity relation.
        /// </summary>
        public static EntityRelation FK_OrderDetailData1s_OrderDetails;
        /// <summary>
        /// Gets a FK_Export_OrderDetails_Orders entity relation.
        /// </summary>
        public static EntityRelation FK_Export_OrderDetails_Orders;
        /// <summary>
        /// Gets a FK_OrderDetails_Orders entity relation.
        /// </summary>
        public static EntityRelation FK_OrderDetails_Orders;
        /// <summary>
        /// Gets a FK_OrderDetails_Products entity relation.
        /// </summary>
        public static EntityRelation FK_OrderDetails_Products;
        /// <summary>
        /// Gets a FK_RefundDetails_OrderDetails entity relation.
        /// </summary>
        public static EntityRelation FK_RefundDetails_OrderDetails;
        /// <summary>
        /// Gets a FK_ProductDescriptions_ProductHeaders entity relation.
        /// </summary>
        public static EntityRelation FK_ProductDescriptions_ProductHeaders;
        /// <summary>
        /// Gets a FK_ProductDescriptions_Products entity relation.
        /// </summary>
        public static EntityRelation FK_ProductDescriptions_Products;
        /// <summary>
        /// Gets a FK_OrderDetailProperties_Discounts entity relation.
        /// </summary>
        public static EntityRelation FK_OrderDetailProperties_Discounts;
        /// <summary>
        /// Gets a FK_OrderDetailProperties_Promotions entity relation.
        /// </summary>
        public static EntityRelation FK_OrderDetailProperties_Promotions;
        /// <summary>
        /// Gets a FK_CollectionProducts_Collections1 entity relation.
        /// </summary>
        public static EntityRelation FK_CollectionProducts_Collections1;
        /// <summary>
        /// Gets a FK_Transactions_PaymentTypes entity relation.
        /// </summary>
        public static EntityRelation FK_Transactions_PaymentTypes;
        /// <summary>
        /// Gets a FK_UserNotifications_Users entity relation.
        /// </summary>
        public static EntityRelation FK_UserNotifications_Users;
        /// <summary>
        /// Gets a FK_UserRequestTokens_Users entity relation.
        /// </summary>
        public static EntityRelation FK_UserRequestTokens_Users;
        /// <summary>
        /// Gets a FK_Orders_Registers entity relation.
        /// </summary>
        public static EntityRelation FK_Orders_Registers;
        /// <summary>
        /// Gets a FK__OrderDeta__Order__4D4A6ED8 entity relation.
        /// </summary>
        public static EntityRelation FK__OrderDeta__Order__4D4A6ED8;
        /// <summary>
        /// Gets a FK__OrderDeta__Paren__6F9F86DC entity relation.
        /// </summary>
        public static EntityRelation FK__OrderDeta__Paren__6F9F86DC;
        /// <summary>
        /// Gets a FK_ProductVariants_ProductHeaders entity relation.
        /// </summary>
        public static EntityRelation FK_ProductVariants_ProductHeaders;
        /// <summary>
        /// Gets a FK_Tables_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_Tables_Outlets;
        /// <summary>
        /// Gets a FK_Tables_TableLayouts entity relation.
        /// </summary>
        public static EntityRelation FK_Tables_TableLayouts;
        /// <summary>
        /// Gets a FK_Orders_Addresses entity relation.
        /// </summary>
        public static EntityRelation FK_Orders_Addresses;
        /// <summary>
        /// Gets a FK_Orders_ShippingAddresses entity relation.
        /// </summary>
        public static EntityRelation FK_Orders_ShippingAddresses;
        /// <summary>
        /// Gets a FK_TransferTransactions_Transfers entity relation.
        /// </summary>
        public static EntityRelation FK_TransferTransactions_Transfers;
        /// <summary>
        /// Gets a FK_TransferComments_Users entity relation.
        /// </summary>
        public static EntityRelation FK_TransferComments_Users;
        /// <summary>
        /// Gets a FK_OrderComments_Orders entity relation.
        /// </summary>
        public static EntityRelation FK_OrderComments_Orders;
        /// <summary>
        /// Gets a FK_OrderComments_Users entity relation.
        /// </summary>
        public static EntityRelation FK_OrderComments_Users;
        /// <summary>
        /// Gets a FK_Carts_Customers entity relation.
        /// </summary>
        public static EntityRelation FK_Carts_Customers;
        /// <summary>
        /// Gets a FK_WishedProducts_Customers entity relation.
        /// </summary>
        public static EntityRelation FK_WishedProducts_Customers;
        /// <summary>
        /// Gets a FK_WishedProducts_Products entity relation.
        /// </summary>
        public static EntityRelation FK_WishedProducts_Products;
        /// <summary>
        /// Gets a FK_NavigationMenuItems_NavigationMenuItems entity relation.
        /// </summary>
        public static EntityRelation FK_NavigationMenuItems_NavigationMenuItems;
        /// <summary>
        /// Gets a FK_NavigationMenuItems_NavigationMenus entity relation.
        /// </summary>
        public static EntityRelation FK_NavigationMenuItems_NavigationMenus;
        /// <summary>
        /// Gets a FK_Modifiers_Products entity relation.
        /// </summary>
        public static EntityRelation FK_Modifiers_Products;
        /// <summary>
        /// Gets a FK_Cities_Countries entity relation.
        /// </summary>
        public static EntityRelation FK_Cities_Countries;
        /// <summary>
        /// Gets a FK_Cities_States entity relation.
        /// </summary>
        public static EntityRelation FK_Cities_States;
        /// <summary>
        /// Gets a FK_ProductBuyingPrices_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_ProductBuyingPrices_Outlets;
        /// <summary>
        /// Gets a FK_ProductBuyingPrices_ProductBuyingPrices entity relation.
        /// </summary>
        public static EntityRelation FK_ProductBuyingPrices_ProductBuyingPrices;
        /// <summary>
        /// Gets a FK_ProductBuyingPrices_Transfers entity relation.
        /// </summary>
        public static EntityRelation FK_ProductBuyingPrices_Transfers;
        /// <summary>
        /// Gets a FK_CustomerDiscounts_CustomerGroups entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerDiscounts_CustomerGroups;
        /// <summary>
        /// Gets a FK_CustomerDiscounts_Customers entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerDiscounts_Customers;
        /// <summary>
        /// Gets a FK_CustomerDiscounts_Discounts entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerDiscounts_Discounts;
        /// <summary>
        /// Gets a FK_CustomerDiscounts_DiscountRules entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerDiscounts_DiscountRules;
        /// <summary>
        /// Gets a FK_Vouchers_PaymentTypes entity relation.
        /// </summary>
        public static EntityRelation FK_Vouchers_PaymentTypes;
        /// <summary>
        /// Gets a FK_StockOpnames_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_StockOpnames_Outlets;
        /// <summary>
        /// Gets a FK_StockOpnameItems_Products entity relation.
        /// </summary>
        public static EntityRelation FK_StockOpnameItems_Products;
        /// <summary>
        /// Gets a FK_StockOpnameItems_StockOpnames entity relation.
        /// </summary>
        public static EntityRelation FK_StockOpnameItems_StockOpnames;
        /// <summary>
        /// Gets a FK_StockOpnames_StockOpnames entity relation.
        /// </summary>
        public static EntityRelation FK_StockOpnames_StockOpnames;
        /// <summary>
        /// Gets a FK_StockOpnames_Users entity relation.
        /// </summary>
        public static EntityRelation FK_StockOpnames_Users;
        /// <summary>
        /// Gets a FK_StockOpnames_StockOpnameGroups entity relation.
        /// </summary>
        public static EntityRelation FK_StockOpnames_StockOpnameGroups;
        /// <summary>
        /// Gets a FK_StockOpnameGroups_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_StockOpnameGroups_Outlets;
        /// <summary>
        /// Gets a FK_GiftCardTransactions_GiftCards entity relation.
        /// </summary>
        public static EntityRelation FK_GiftCardTransactions_GiftCards;
        /// <summary>
        /// Gets a FK_GiftCardTransactions_Orders entity relation.
        /// </summary>
        public static EntityRelation FK_GiftCardTransactions_Orders;
        /// <summary>
        /// Gets a FK_GiftCardTransactions_Transactions entity relation.
        /// </summary>
        public static EntityRelation FK_GiftCardTransactions_Transactions;
        /// <summary>
        /// Gets a FK_GiftCardTransactions_Customers entity relation.
        /// </summary>
        public static EntityRelation FK_GiftCardTransactions_Customers;
        /// <summary>
        /// Gets a FK_CustomerPromotions_CustomerGroups entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerPromotions_CustomerGroups;
        /// <summary>
        /// Gets a FK_CustomerPromotions_Customers entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerPromotions_Customers;
        /// <summary>
        /// Gets a FK_CustomerPromotions_Promotions entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerPromotions_Promotions;
        /// <summary>
        /// Gets a FK_SerialNumbers_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_SerialNumbers_Outlets;
        /// <summary>
        /// Gets a FK_SerialNumbers_Products entity relation.
        /// </summary>
        public static EntityRelation FK_SerialNumbers_Products;
        /// <summary>
        /// Gets a FK_SerialNumberTransactions_SerialNumbers entity relation.
        /// </summary>
        public static EntityRelation FK_SerialNumberTransactions_SerialNumbers;
        /// <summary>
        /// Gets a FK_SerialNumbers_Suppliers entity relation.
        /// </summary>
        public static EntityRelation FK_SerialNumbers_Suppliers;
        /// <summary>
        /// Gets a FK_Transfers_Users entity relation.
        /// </summary>
        public static EntityRelation FK_Transfers_Users;
        /// <summary>
        /// Gets a FK_AppLogDetails_AppLogs entity relation.
        /// </summary>
        public static EntityRelation FK_AppLogDetails_AppLogs;
        /// <summary>
        /// Gets a OrderMappingOrder entity relation.
        /// </summary>
        public static EntityRelation OrderMappingOrder;
        /// <summary>
        /// Gets a ProductMappingProduct entity relation.
        /// </summary>
        public static EntityRelation ProductMappingProduct;
        /// <summary>
        /// Gets a RefundMappingRefund entity relation.
        /// </summary>
        public static EntityRelation RefundMappingRefund;
        /// <summary>
        /// Gets a TransactionMappingTransaction entity relation.
        /// </summary>
        public static EntityRelation TransactionMappingTransaction;
        /// <summary>
        /// Gets a TransferTransferMapping entity relation.
        /// </summary>
        public static EntityRelation TransferTransferMapping;
        /// <summary>
        /// Gets a TransferTransactionMappingTransferTransaction entity relation.
        /// </summary>
        public static EntityRelation TransferTransactionMappingTransferTransaction;
        /// <summary>
        /// Gets a FK__PosActivityLogs_Registers entity relation.
        /// </summary>
        public static EntityRelation FK__PosActivityLogs_Registers;
        /// <summary>
        /// Gets a FK_PosActivityLogs_Users entity relation.
        /// </summary>
        public static EntityRelation FK_PosActivityLogs_Users;
        /// <summary>
        /// Gets a FulfillmentMappingFulfillment entity relation.
        /// </summary>
        public static EntityRelation FulfillmentMappingFulfillment;
        /// <summary>
        /// Gets a FK_AssetTransactions_Assets entity relation.
        /// </summary>
        public static EntityRelation FK_AssetTransactions_Assets;
        /// <summary>
        /// Gets a FK_Tenant_TenantCategories entity relation.
        /// </summary>
        public static EntityRelation FK_Tenant_TenantCategories;
        /// <summary>
        /// Gets a FK_MediaGalleryItem_MediaGallery entity relation.
        /// </summary>
        public static EntityRelation FK_MediaGalleryItem_MediaGallery;
        /// <summary>
        /// Gets a FK_PromoImages_MediaGallery entity relation.
        /// </summary>
        public static EntityRelation FK_PromoImages_MediaGallery;
        /// <summary>
        /// Gets a FK_PromoImages_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_PromoImages_Outlets;
        /// <summary>
        /// Gets a FK_AppLogRequests_AppLogs entity relation.
        /// </summary>
        public static EntityRelation FK_AppLogRequests_AppLogs;
        /// <summary>
        /// Gets a FK_GamePoints_GamePlayers entity relation.
        /// </summary>
        public static EntityRelation FK_GamePoints_GamePlayers;
        /// <summary>
        /// Gets a FK_Vouchers_VoucherGroups entity relation.
        /// </summary>
        public static EntityRelation FK_Vouchers_VoucherGroups;
        /// <summary>
        /// Gets a FK_VoucherGroups_PaymentTypes entity relation.
        /// </summary>
        public static EntityRelation FK_VoucherGroups_PaymentTypes;
        /// <summary>
        /// Gets a FK_CustomerPriceBooks_CustomerGroups entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerPriceBooks_CustomerGroups;
        /// <summary>
        /// Gets a FK_CustomerPriceBooks_Customers entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerPriceBooks_Customers;
        /// <summary>
        /// Gets a FK_CustomerPriceBooks_Pricebooks entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerPriceBooks_Pricebooks;
        /// <summary>
        /// Gets a FK_PriceBooks_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_PriceBooks_Outlets;
        /// <summary>
        /// Gets a FK_OutletOutletGroups_OutletGroups entity relation.
        /// </summary>
        public static EntityRelation FK_OutletOutletGroups_OutletGroups;
        /// <summary>
        /// Gets a FK_UserOutletGroups_OutletGroups entity relation.
        /// </summary>
        public static EntityRelation FK_UserOutletGroups_OutletGroups;
        /// <summary>
        /// Gets a FK_OutletOutletGroups_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_OutletOutletGroups_Outlets;
        /// <summary>
        /// Gets a FK_UserOutletGroups_Users entity relation.
        /// </summary>
        public static EntityRelation FK_UserOutletGroups_Users;
        /// <summary>
        /// Gets a FK_PartnerPropertiesDetails_PartnerProperties entity relation.
        /// </summary>
        public static EntityRelation FK_PartnerPropertiesDetails_PartnerProperties;
        /// <summary>
        /// Gets a FK_PriceBookProducts_PriceBooks entity relation.
        /// </summary>
        public static EntityRelation FK_PriceBookProducts_PriceBooks;
        /// <summary>
        /// Gets a FK_PriceBookProducts_Products entity relation.
        /// </summary>
        public static EntityRelation FK_PriceBookProducts_Products;
        /// <summary>
        /// Gets a FK_TransferLinks_TransfersDestination entity relation.
        /// </summary>
        public static EntityRelation FK_TransferLinks_TransfersDestination;
        /// <summary>
        /// Gets a FK_TransferLinks_TransfersSource entity relation.
        /// </summary>
        public static EntityRelation FK_TransferLinks_TransfersSource;
        /// <summary>
        /// Gets a FK_WebhookLogs_Webhooks entity relation.
        /// </summary>
        public static EntityRelation FK_WebhookLogs_Webhooks;
        /// <summary>
        /// Gets a FK_AccountingSyncDetails_AccountingSyncs entity relation.
        /// </summary>
        public static EntityRelation FK_AccountingSyncDetails_AccountingSyncs;
        /// <summary>
        /// Gets a FK_AccountingSyncDetails_Customers entity relation.
        /// </summary>
        public static EntityRelation FK_AccountingSyncDetails_Customers;
        /// <summary>
        /// Gets a FK_Export_Customers_CustomerAddresses entity relation.
        /// </summary>
        public static EntityRelation FK_Export_Customers_CustomerAddresses;
        /// <summary>
        /// Gets a FK_Export_Customers_CustomerTags entity relation.
        /// </summary>
        public static EntityRelation FK_Export_Customers_CustomerTags;
        /// <summary>
        /// Gets a FK_AccountingSyncFilters_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_AccountingSyncFilters_Outlets;
        /// <summary>
        /// Gets a FK_AccountingSyncFilters_Registers entity relation.
        /// </summary>
        public static EntityRelation FK_AccountingSyncFilters_Registers;
        /// <summary>
        /// Gets a FK_AccountingSyncFilters_RegisterShifts entity relation.
        /// </summary>
        public static EntityRelation FK_AccountingSyncFilters_RegisterShifts;
        /// <summary>
        /// Gets a FK_AvailablityPresetItems_AvailabilityPresets entity relation.
        /// </summary>
        public static EntityRelation FK_AvailablityPresetItems_AvailabilityPresets;
        /// <summary>
        /// Gets a FK_AvailablityPresetItems_Collections entity relation.
        /// </summary>
        public static EntityRelation FK_AvailablityPresetItems_Collections;
        /// <summary>
        /// Gets a FK_Products_Products entity relation.
        /// </summary>
        public static EntityRelation FK_Products_Products;
        /// <summary>
        /// Gets a FK_CustomerCreditCards_Customers entity relation.
        /// </summary>
        public static EntityRelation FK_CustomerCreditCards_Customers;
        /// <summary>
        /// Gets a FK_ProductionDetails_Products entity relation.
        /// </summary>
        public static EntityRelation FK_ProductionDetails_Products;
        /// <summary>
        /// Gets a FK_ProductionDetails_Transfers entity relation.
        /// </summary>
        public static EntityRelation FK_ProductionDetails_Transfers;
        /// <summary>
        /// Gets a FK_TransferDetails_ProductionDetails entity relation.
        /// </summary>
        public static EntityRelation FK_TransferDetails_ProductionDetails;
        /// <summary>
        /// Gets a FK_OrderDetails_Users entity relation.
        /// </summary>
        public static EntityRelation FK_OrderDetails_Users;
        /// <summary>
        /// Gets a FK_AccountingSyncs_AccountingSyncs1 entity relation.
        /// </summary>
        public static EntityRelation FK_AccountingSyncs_AccountingSyncs1;
        /// <summary>
        /// Gets a FK_UseraGroupDetails_UserGroups entity relation.
        /// </summary>
        public static EntityRelation FK_UseraGroupDetails_UserGroups;
        /// <summary>
        /// Gets a FK_UseraGroupDetails_Users entity relation.
        /// </summary>
        public static EntityRelation FK_UseraGroupDetails_Users;
        /// <summary>
        /// Gets a FK_CommissionUsers_CommissionBonuses entity relation.
        /// </summary>
        public static EntityRelation FK_CommissionUsers_CommissionBonuses;
        /// <summary>
        /// Gets a FK_CommissionUsers_Commissions entity relation.
        /// </summary>
        public static EntityRelation FK_CommissionUsers_Commissions;
        /// <summary>
        /// Gets a FK_CommissionUsers_UserGroups entity relation.
        /// </summary>
        public static EntityRelation FK_CommissionUsers_UserGroups;
        /// <summary>
        /// Gets a FK_CommissionUsers_Users entity relation.
        /// </summary>
        public static EntityRelation FK_CommissionUsers_Users;
        /// <summary>
        /// Gets a FK_CommissionItems_Collections entity relation.
        /// </summary>
        public static EntityRelation FK_CommissionItems_Collections;
        /// <summary>
        /// Gets a FK_CommissionItems_Commissions entity relation.
        /// </summary>
        public static EntityRelation FK_CommissionItems_Commissions;
        /// <summary>
        /// Gets a FK_CommissionItems_Products entity relation.
        /// </summary>
        public static EntityRelation FK_CommissionItems_Products;
        /// <summary>
        /// Gets a FK_CommissionItems_ProductTypes entity relation.
        /// </summary>
        public static EntityRelation FK_CommissionItems_ProductTypes;
        /// <summary>
        /// Gets a FK_CollectionManualSortItems_CollectionManualSorts entity relation.
        /// </summary>
        public static EntityRelation FK_CollectionManualSortItems_CollectionManualSorts;
        /// <summary>
        /// Gets a FK_CollectionManualSortItems_Collections entity relation.
        /// </summary>
        public static EntityRelation FK_CollectionManualSortItems_Collections;
        /// <summary>
        /// Gets a FK_CollectionManualSorts_Outlets entity relation.
        /// </summary>
        public static EntityRelation FK_CollectionManualSorts_Outlets;
    } // EntityRelations
    #endregion EntityRelations
} // cyleTec.DomainModels.Commerce
