/*
 * Builds the commerce model's entity relations once per process: the static constructor creates
 * twenty EntityRelation objects, passes each to EntityRelation.Register and keeps the returned
 * value in a matching public static field. Each relation pairs a one side (a type, its Id property
 * metadata, Multiplicity.ZeroOrOne or One, and a plural-named property) with a many side (a type,
 * the property metadata holding that Id, Multiplicity.Many, and a single-named property). All
 * property metadata is read from static members of the entity classes. After every relation is
 * registered, Initialize sets EntityContainer.Version.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.CommerceSystem {
    /// <summary>
    /// Holds no instance state; reading any field below or calling Initialize first runs the static
    /// constructor, so a reader always gets the value assigned there.
    /// </summary>
    public class EntityRelations {
        /// <summary>
        /// Invoice is the one side of three relations, this one, FK_InvoiceTransactions_Invoices
        /// and FK_BillingChanges_Invoices, all using Invoice.InvoiceIdPropertyMetadata.
        /// </summary>
        public static EntityRelation FK_InvoiceDetails_Invoices;
        
        /// <summary>
        /// Payout is the one side of three relations: this one to PayoutDetail and the two to
        /// PayoutLink further down.
        /// </summary>
        public static EntityRelation FK_PayoutDetails_Payouts;
        
        public static EntityRelation FK_InvoiceTransactions_Invoices;
        
        public static EntityRelation FK_BillingChanges_Invoices;
        
        public static EntityRelation FK_StoreMerchantSettings_PaymentGateways;
        
        /// <summary>
        /// BankAccount is the one side of four relations, to PaymentGateway, Payout, Receipt and
        /// PaymentGatewayService, each through BankAccount.BankAccountIdPropertyMetadata.
        /// </summary>
        public static EntityRelation FK_PaymentGateways_BankAccounts;
        
        public static EntityRelation FK_Payouts_BankAccounts;
        
        public static EntityRelation FK_Receipts_BankAccounts;
        
        /// <summary>
        /// Despite the name string, the relation registered here joins PaymentGateway to
        /// PaymentGatewayService through PaymentGatewayServicesPropertyMetadata.
        /// </summary>
        public static EntityRelation FK_PaymentGatewayFeatures_PaymentGateways1;
        
        public static EntityRelation FK_PayoutDetails_PaymentGatewayServices;
        
        /// <summary>
        /// PaymentGatewayService is the one side of two relations, to Receipt here and to
        /// PayoutDetail above, and the many side of FK_PaymentGatewayServices_BankAccounts.
        /// </summary>
        public static EntityRelation FK_Receipts_PaymentGatewayServices;
        
        public static EntityRelation FK_ReceiptDetails_Receipts;
        
        public static EntityRelation FK_PaymentGatewayServices_BankAccounts;

        public static EntityRelation FK_StoreApps_Apps;

        /// <summary>
        /// This and the next field form a chain: MobileApp to MobileAppUpdate, then MobileAppUpdate
        /// to MobileAppUpdateHistory.
        /// </summary>
        public static EntityRelation FK__MobileApp__Mobil__056ECC6A;
        
        public static EntityRelation FK__MobileApp__Mobil__084B3915;
        
        public static EntityRelation FK_PaymentLogDetails_PaymentLogs;

        public static EntityRelation FK_StoreSalesChannels_SalesChannels;

        /// <summary>
        /// Both this field and the next join Payout to PayoutLink; they differ in which PayoutLink
        /// property holds the Payout Id.
        /// </summary>
        public static EntityRelation FK_PayoutLinks_Payouts;
        
        public static EntityRelation FK_PayoutLinks_Payouts1;

        /// <summary>
        /// Runs once, before first use of the type, so every field is filled before any caller can
        /// read it; the order of steps matters because Initialize is called only after all twenty
        /// Register calls.
        /// </summary>
        static EntityRelations() {
            // Argument order, shown here: name, one-side type, its key properties, its
            // multiplicity and navigation property, then many-side type, its key properties,
            // Multiplicity.Many and navigation property; so one Invoice, found by InvoiceId,
            // reaches many InvoiceDetail rows that carry the same InvoiceId.
            EntityRelations.FK_InvoiceDetails_Invoices = EntityRelation.Register(new EntityRelation("FK_InvoiceDetails_Invoices", typeof(Invoice), new EntityProperty[] {
                        Invoice.InvoiceIdPropertyMetadata}, Multiplicity.ZeroOrOne, Invoice.InvoiceDetailsPropertyMetadata, typeof(InvoiceDetail), new EntityProperty[] {
                        InvoiceDetail.InvoiceIdPropertyMetadata}, Multiplicity.Many, InvoiceDetail.InvoicePropertyMetadata));
            EntityRelations.FK_PayoutDetails_Payouts = EntityRelation.Register(new EntityRelation("FK_PayoutDetails_Payouts", typeof(Payout), new EntityProperty[] {
                        Payout.PayoutIdPropertyMetadata}, Multiplicity.ZeroOrOne, Payout.PayoutDetailsPropertyMetadata, typeof(PayoutDetail), new EntityProperty[] {
                        PayoutDetail.PayoutIdPropertyMetadata}, Multiplicity.Many, PayoutDetail.PayoutPropertyMetadata));
            EntityRelations.FK_InvoiceTransactions_Invoices = EntityRelation.Register(new EntityRelation("FK_InvoiceTransactions_Invoices", typeof(Invoice), new EntityProperty[] {
                        Invoice.InvoiceIdPropertyMetadata}, Multiplicity.ZeroOrOne, Invoice.InvoiceTransactionsPropertyMetadata, typeof(InvoiceTransaction), new EntityProperty[] {
                        InvoiceTransaction.InvoiceIdPropertyMetadata}, Multiplicity.Many, InvoiceTransaction.InvoicePropertyMetadata));
            // Multiplicity.One rather than ZeroOrOne states that every BillingChange belongs to
            // exactly one Invoice, whereas an InvoiceDetail or InvoiceTransaction is declared with
            // zero or one Invoice.
            EntityRelations.FK_BillingChanges_Invoices = EntityRelation.Register(new EntityRelation("FK_BillingChanges_Invoices", typeof(Invoice), new EntityProperty[] {
                        Invoice.InvoiceIdPropertyMetadata}, Multiplicity.One, Invoice.BillingChangesPropertyMetadata, typeof(BillingChange), new EntityProperty[] {
                        BillingChange.InvoiceIdPropertyMetadata}, Multiplicity.Many, BillingChange.InvoicePropertyMetadata));
            EntityRelations.FK_StoreMerchantSettings_PaymentGateways = EntityRelation.Register(new EntityRelation("FK_StoreMerchantSettings_PaymentGateways", typeof(PaymentGateway), new EntityProperty[] {
                        PaymentGateway.PaymentGatewayIdPropertyMetadata}, Multiplicity.ZeroOrOne, PaymentGateway.StoreMerchantSettingsPropertyMetadata, typeof(StoreMerchantSetting), new EntityProperty[] {
                        StoreMerchantSetting.PaymentGatewayIdPropertyMetadata}, Multiplicity.Many, StoreMerchantSetting.PaymentGatewayPropertyMetadata));
            // BankAccount to PaymentGateway, using PaymentGateway.BankAccountIdPropertyMetadata; a
            // PaymentGateway is in turn the one side of the StoreMerchantSetting relation above.
            EntityRelations.FK_PaymentGateways_BankAccounts = EntityRelation.Register(new EntityRelation("FK_PaymentGateways_BankAccounts", typeof(BankAccount), new EntityProperty[] {
                        BankAccount.BankAccountIdPropertyMetadata}, Multiplicity.ZeroOrOne, BankAccount.PaymentGatewaysPropertyMetadata, typeof(PaymentGateway), new EntityProperty[] {
                        PaymentGateway.BankAccountIdPropertyMetadata}, Multiplicity.Many, PaymentGateway.BankAccountPropertyMetadata));
            EntityRelations.FK_Payouts_BankAccounts = EntityRelation.Register(new EntityRelation("FK_Payouts_BankAccounts", typeof(BankAccount), new EntityProperty[] {
                        BankAccount.BankAccountIdPropertyMetadata}, Multiplicity.ZeroOrOne, BankAccount.PayoutsPropertyMetadata, typeof(Payout), new EntityProperty[] {
                        Payout.BankAccountIdPropertyMetadata}, Multiplicity.Many, Payout.BankAccountPropertyMetadata));
            EntityRelations.FK_Receipts_BankAccounts = EntityRelation.Register(new EntityRelation("FK_Receipts_BankAccounts", typeof(BankAccount), new EntityProperty[] {
                        BankAccount.BankAccountIdPropertyMetadata}, Multiplicity.ZeroOrOne, BankAccount.ReceiptsPropertyMetadata, typeof(Receipt), new EntityProperty[] {
                        Receipt.BankAccountIdPropertyMetadata}, Multiplicity.Many, Receipt.BankAccountPropertyMetadata));
            EntityRelations.FK_PaymentGatewayFeatures_PaymentGateways1 = EntityRelation.Register(new EntityRelation("FK_PaymentGatewayFeatures_PaymentGateways1", typeof(PaymentGateway), new EntityProperty[] {
                        PaymentGateway.PaymentGatewayIdPropertyMetadata}, Multiplicity.ZeroOrOne, PaymentGateway.PaymentGatewayServicesPropertyMetadata, typeof(PaymentGatewayService), new EntityProperty[] {
                        PaymentGatewayService.PaymentGatewayIdPropertyMetadata}, Multiplicity.Many, PaymentGatewayService.PaymentGatewayPropertyMetadata));
            // Uses Multiplicity.One, so each PayoutDetail is declared to need exactly one
            // PaymentGatewayService, while its Payout relation above allows zero or one.
            EntityRelations.FK_PayoutDetails_PaymentGatewayServices = EntityRelation.Register(new EntityRelation("FK_PayoutDetails_PaymentGatewayServices", typeof(PaymentGatewayService), new EntityProperty[] {
                        PaymentGatewayService.PaymentGatewayServiceIdPropertyMetadata}, Multiplicity.One, PaymentGatewayService.PayoutDetailsPropertyMetadata, typeof(PayoutDetail), new EntityProperty[] {
                        PayoutDetail.PaymentGatewayServiceIdPropertyMetadata}, Multiplicity.Many, PayoutDetail.PaymentGatewayServicePropertyMetadata));
            // Receipt is the many side both here and under FK_Receipts_BankAccounts, each through
            // its own Id property on Receipt.
            EntityRelations.FK_Receipts_PaymentGatewayServices = EntityRelation.Register(new EntityRelation("FK_Receipts_PaymentGatewayServices", typeof(PaymentGatewayService), new EntityProperty[] {
                        PaymentGatewayService.PaymentGatewayServiceIdPropertyMetadata}, Multiplicity.ZeroOrOne, PaymentGatewayService.ReceiptsPropertyMetadata, typeof(Receipt), new EntityProperty[] {
                        Receipt.PaymentGatewayServiceIdPropertyMetadata}, Multiplicity.Many, Receipt.PaymentGatewayServicePropertyMetadata));
            // Receipt is also the one side here, making BankAccount and PaymentGatewayService to
            // Receipt to ReceiptDetail a two-level chain.
            EntityRelations.FK_ReceiptDetails_Receipts = EntityRelation.Register(new EntityRelation("FK_ReceiptDetails_Receipts", typeof(Receipt), new EntityProperty[] {
                        Receipt.ReceiptIdPropertyMetadata}, Multiplicity.ZeroOrOne, Receipt.ReceiptDetailsPropertyMetadata, typeof(ReceiptDetail), new EntityProperty[] {
                        ReceiptDetail.ReceiptIdPropertyMetadata}, Multiplicity.Many, ReceiptDetail.ReceiptPropertyMetadata));
            // Multiplicity.One again: each PaymentGatewayService is declared with exactly one
            // BankAccount, unlike PaymentGateway, Payout and Receipt, which allow zero or one.
            EntityRelations.FK_PaymentGatewayServices_BankAccounts = EntityRelation.Register(new EntityRelation("FK_PaymentGatewayServices_BankAccounts", typeof(BankAccount), new EntityProperty[] {
                        BankAccount.BankAccountIdPropertyMetadata}, Multiplicity.One, BankAccount.PaymentGatewayServicesPropertyMetadata, typeof(PaymentGatewayService), new EntityProperty[] {
                        PaymentGatewayService.BankAccountIdPropertyMetadata}, Multiplicity.Many, PaymentGatewayService.BankAccountPropertyMetadata));
            EntityRelations.FK_StoreApps_Apps = EntityRelation.Register(new EntityRelation("FK_StoreApps_Apps", typeof(App), new EntityProperty[] {
                        App.AppIdPropertyMetadata}, Multiplicity.ZeroOrOne, App.StoreAppsPropertyMetadata, typeof(StoreApp), new EntityProperty[] {
                        StoreApp.AppIdPropertyMetadata}, Multiplicity.Many, StoreApp.AppPropertyMetadata));
            // The odd name string stands as given; it joins MobileApp to MobileAppUpdate by
            // MobileAppId.
            EntityRelations.FK__MobileApp__Mobil__056ECC6A = EntityRelation.Register(new EntityRelation("FK__MobileApp__Mobil__056ECC6A", typeof(MobileApp), new EntityProperty[] {
                        MobileApp.MobileAppIdPropertyMetadata}, Multiplicity.ZeroOrOne, MobileApp.MobileAppUpdatesPropertyMetadata, typeof(MobileAppUpdate), new EntityProperty[] {
                        MobileAppUpdate.MobileAppIdPropertyMetadata}, Multiplicity.Many, MobileAppUpdate.MobileAppPropertyMetadata));
            // The second link of the chain: MobileAppUpdate, found by MobileAppUpdateId, to its
            // MobileAppUpdateHistory rows.
            EntityRelations.FK__MobileApp__Mobil__084B3915 = EntityRelation.Register(new EntityRelation("FK__MobileApp__Mobil__084B3915", typeof(MobileAppUpdate), new EntityProperty[] {
                        MobileAppUpdate.MobileAppUpdateIdPropertyMetadata}, Multiplicity.ZeroOrOne, MobileAppUpdate.MobileAppUpdateHistoriesPropertyMetadata, typeof(MobileAppUpdateHistory), new EntityProperty[] {
                        MobileAppUpdateHistory.MobileAppUpdateIdPropertyMetadata}, Multiplicity.Many, MobileAppUpdateHistory.MobileAppUpdatePropertyMetadata));
            // PaymentLog to PaymentLogDetail by PaymentLogId, with zero or one PaymentLog per
            // detail.
            EntityRelations.FK_PaymentLogDetails_PaymentLogs = EntityRelation.Register(new EntityRelation("FK_PaymentLogDetails_PaymentLogs", typeof(PaymentLog), new EntityProperty[] {
                        PaymentLog.PaymentLogIdPropertyMetadata}, Multiplicity.ZeroOrOne, PaymentLog.PaymentLogDetailsPropertyMetadata, typeof(PaymentLogDetail), new EntityProperty[] {
                        PaymentLogDetail.PaymentLogIdPropertyMetadata}, Multiplicity.Many, PaymentLogDetail.PaymentLogPropertyMetadata));
            // SalesChannel to StoreSalesChannel by SalesChannelId; FK_StoreApps_Apps above follows
            // the same shape for App and StoreApp.
            EntityRelations.FK_StoreSalesChannels_SalesChannels = EntityRelation.Register(new EntityRelation("FK_StoreSalesChannels_SalesChannels", typeof(SalesChannel), new EntityProperty[] {
                        SalesChannel.SalesChannelIdPropertyMetadata}, Multiplicity.ZeroOrOne, SalesChannel.StoreSalesChannelsPropertyMetadata, typeof(StoreSalesChannel), new EntityProperty[] {
                        StoreSalesChannel.SalesChannelIdPropertyMetadata}, Multiplicity.Many, StoreSalesChannel.SalesChannelPropertyMetadata));
            // Pairs Payout.PayoutLinks with PayoutLink.Payout through
            // PayoutLink.PayoutIdPropertyMetadata.
            EntityRelations.FK_PayoutLinks_Payouts = EntityRelation.Register(new EntityRelation("FK_PayoutLinks_Payouts", typeof(Payout), new EntityProperty[] {
                        Payout.PayoutIdPropertyMetadata}, Multiplicity.ZeroOrOne, Payout.PayoutLinksPropertyMetadata, typeof(PayoutLink), new EntityProperty[] {
                        PayoutLink.PayoutIdPropertyMetadata}, Multiplicity.Many, PayoutLink.PayoutPropertyMetadata));
            // Same two types as the relation above, but matched through
            // PayoutLink.RelatedPayoutIdPropertyMetadata and the PayoutLinks1 and Payout1
            // properties, so a PayoutLink can point at two Payouts at once.
            EntityRelations.FK_PayoutLinks_Payouts1 = EntityRelation.Register(new EntityRelation("FK_PayoutLinks_Payouts1", typeof(Payout), new EntityProperty[] {
                        Payout.PayoutIdPropertyMetadata}, Multiplicity.ZeroOrOne, Payout.PayoutLinks1PropertyMetadata, typeof(PayoutLink), new EntityProperty[] {
                        PayoutLink.RelatedPayoutIdPropertyMetadata}, Multiplicity.Many, PayoutLink.Payout1PropertyMetadata));
            // Placed after every Register call, so the version is set only once all relations
            // exist.
            EntityRelations.Initialize();
        }

        /// <summary>
        /// Internal, so other code in the assembly may call it; such a call first runs the static
        /// constructor, which itself calls Initialize, so the same value is assigned twice.
        /// </summary>
        internal static void Initialize() {
            // Assigned through the type name, so this is a type-wide setting on EntityContainer
            // rather than one held by each container.
            EntityContainer.Version = Intersoft.Fensalix.Data.Version.V5_4;
        }
    }
}
