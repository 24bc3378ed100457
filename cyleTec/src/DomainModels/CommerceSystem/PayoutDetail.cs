namespace cyleTec.DomainModels.CommerceSystem {
    using System;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    
    
    /// <summary>
    /// One line of a payout, paid through one payment gateway service. Keyed by Int32; the
    /// relations to Payout and PaymentGatewayService are registered in EntityRelations.
    /// </summary>
    public class PayoutDetail : EntityBase {
        
        public static EntityProperty PayoutDetailIdPropertyMetadata;
        
        public static EntityProperty PayoutIdPropertyMetadata;
        
        public static EntityProperty PaymentGatewayServiceIdPropertyMetadata;
        
        public static EntityProperty PayoutPropertyMetadata;
        
        public static EntityProperty PaymentGatewayServicePropertyMetadata;
        
        public PayoutDetail() {
        }
        
        static PayoutDetail() {
            PayoutDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PayoutDetail, System.Int32>("PayoutDetailId", false, true, true, "", "", null, true, false, false));
            PayoutIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PayoutDetail, System.Int32>("PayoutId", false, false, false, "Payout", "", null, true, false, false));
            PaymentGatewayServiceIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PayoutDetail, System.Int32>("PaymentGatewayServiceId", false, false, false, "PaymentGatewayService", "", null, true, false, false));
            PayoutPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<PayoutDetail, Payout>("Payout", false, "", QueryDirection.Input));
            PaymentGatewayServicePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<PayoutDetail, PaymentGatewayService>("PaymentGatewayService", false, "", QueryDirection.Input));
            _Initialize();
        }
        
        internal static void _Initialize() {
            EntityRelations.Initialize();
        }
        
        [PrimaryKey()]
        [AutoIncrement()]
        public Int32 PayoutDetailId {
            get {
                return ((Int32)(this.GetValue(PayoutDetailIdPropertyMetadata)));
            }
            set {
                this.SetValue(PayoutDetailIdPropertyMetadata, value);
            }
        }
        
        [ForeignKey(typeof(cyleTec.DomainModels.CommerceSystem.Payout), "PayoutId", "Payout", Name="FK_PayoutDetails_Payouts")]
        public Int32 PayoutId {
            get {
                return ((Int32)(this.GetValue(PayoutIdPropertyMetadata)));
            }
            set {
                this.SetValue(PayoutIdPropertyMetadata, value);
            }
        }
        
        [ForeignKey(typeof(cyleTec.DomainModels.CommerceSystem.PaymentGatewayService), "PaymentGatewayServiceId", "PaymentGatewayService", Name="FK_PayoutDetails_PaymentGatewayServices")]
        public Int32 PaymentGatewayServiceId {
            get {
                return ((Int32)(this.GetValue(PaymentGatewayServiceIdPropertyMetadata)));
            }
            set {
                this.SetValue(PaymentGatewayServiceIdPropertyMetadata, value);
            }
        }
        
        [NavigationProperty(NavigationPropertyType.Reference)]
        public Payout Payout {
            get {
                return ((Payout)(this.GetValue(PayoutPropertyMetadata)));
            }
            set {
                this.SetValue(PayoutPropertyMetadata, value);
            }
        }
        
        [NavigationProperty(NavigationPropertyType.Reference)]
        public PaymentGatewayService PaymentGatewayService {
            get {
                return ((PaymentGatewayService)(this.GetValue(PaymentGatewayServicePropertyMetadata)));
            }
            set {
                this.SetValue(PaymentGatewayServicePropertyMetadata, value);
            }
        }
    }
}
