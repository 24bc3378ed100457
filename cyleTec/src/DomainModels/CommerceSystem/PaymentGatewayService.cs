namespace cyleTec.DomainModels.CommerceSystem {
    using System;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    
    
    /// <summary>
    /// One service (channel) of a payment gateway, paid out to a bank account. Keyed by Int32;
    /// the relations to PaymentGateway, BankAccount, PayoutDetail and Receipt are registered in
    /// EntityRelations.
    /// </summary>
    public class PaymentGatewayService : EntityBase {
        
        public static EntityProperty PaymentGatewayServiceIdPropertyMetadata;
        
        public static EntityProperty PaymentGatewayIdPropertyMetadata;
        
        public static EntityProperty BankAccountIdPropertyMetadata;
        
        public static EntityProperty PaymentGatewayPropertyMetadata;
        
        public static EntityProperty BankAccountPropertyMetadata;
        
        public static EntityProperty PayoutDetailsPropertyMetadata;
        
        public static EntityProperty ReceiptsPropertyMetadata;
        
        public PaymentGatewayService() {
        }
        
        protected override void Initialize() {
            base.Initialize();
            this.PayoutDetails = new RelatedList<PayoutDetail>(this, PayoutDetailsPropertyMetadata);
            this.Receipts = new RelatedList<Receipt>(this, ReceiptsPropertyMetadata);
        }
        
        static PaymentGatewayService() {
            PaymentGatewayServiceIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGatewayService, System.Int32>("PaymentGatewayServiceId", false, true, true, "", "", null, true, false, false));
            PaymentGatewayIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGatewayService, System.Int32>("PaymentGatewayId", false, false, false, "PaymentGateway", "", null, true, false, false));
            BankAccountIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGatewayService, System.Int32>("BankAccountId", false, false, false, "BankAccount", "", null, true, false, false));
            PaymentGatewayPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<PaymentGatewayService, PaymentGateway>("PaymentGateway", false, "", QueryDirection.Input));
            BankAccountPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<PaymentGatewayService, BankAccount>("BankAccount", false, "", QueryDirection.Input));
            PayoutDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<PaymentGatewayService, RelatedList<PayoutDetail>>("PayoutDetails", false, "", QueryDirection.None));
            ReceiptsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<PaymentGatewayService, RelatedList<Receipt>>("Receipts", false, "", QueryDirection.None));
            _Initialize();
        }
        
        internal static void _Initialize() {
            EntityRelations.Initialize();
        }
        
        [PrimaryKey()]
        [AutoIncrement()]
        public Int32 PaymentGatewayServiceId {
            get {
                return ((Int32)(this.GetValue(PaymentGatewayServiceIdPropertyMetadata)));
            }
            set {
                this.SetValue(PaymentGatewayServiceIdPropertyMetadata, value);
            }
        }
        
        [ForeignKey(typeof(cyleTec.DomainModels.CommerceSystem.PaymentGateway), "PaymentGatewayId", "PaymentGateway", Name="FK_PaymentGatewayFeatures_PaymentGateways1")]
        public Int32 PaymentGatewayId {
            get {
                return ((Int32)(this.GetValue(PaymentGatewayIdPropertyMetadata)));
            }
            set {
                this.SetValue(PaymentGatewayIdPropertyMetadata, value);
            }
        }
        
        [ForeignKey(typeof(cyleTec.DomainModels.CommerceSystem.BankAccount), "BankAccountId", "BankAccount", Name="FK_PaymentGatewayServices_BankAccounts")]
        public Int32 BankAccountId {
            get {
                return ((Int32)(this.GetValue(BankAccountIdPropertyMetadata)));
            }
            set {
                this.SetValue(BankAccountIdPropertyMetadata, value);
            }
        }
        
        [NavigationProperty(NavigationPropertyType.Reference)]
        public PaymentGateway PaymentGateway {
            get {
                return ((PaymentGateway)(this.GetValue(PaymentGatewayPropertyMetadata)));
            }
            set {
                this.SetValue(PaymentGatewayPropertyMetadata, value);
            }
        }
        
        [NavigationProperty(NavigationPropertyType.Reference)]
        public BankAccount BankAccount {
            get {
                return ((BankAccount)(this.GetValue(BankAccountPropertyMetadata)));
            }
            set {
                this.SetValue(BankAccountPropertyMetadata, value);
            }
        }
        
        [NavigationProperty(NavigationPropertyType.Inline)]
        public RelatedList<PayoutDetail> PayoutDetails {
            get {
                return ((RelatedList<PayoutDetail>)(this.GetValue(PayoutDetailsPropertyMetadata)));
            }
            set {
                this.SetValue(PayoutDetailsPropertyMetadata, value);
            }
        }
        
        [NavigationProperty(NavigationPropertyType.Inline)]
        public RelatedList<Receipt> Receipts {
            get {
                return ((RelatedList<Receipt>)(this.GetValue(ReceiptsPropertyMetadata)));
            }
            set {
                this.SetValue(ReceiptsPropertyMetadata, value);
            }
        }
    }
}
