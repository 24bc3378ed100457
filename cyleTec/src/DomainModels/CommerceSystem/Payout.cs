/*
 * Defines a payout record as a persistent entity whose values live in a metadata-keyed store on
 * EntityBase rather than in backing fields. A static constructor registers one EntityProperty per
 * column and per navigation, then calls EntityRelations.Initialize once all of them are set. Each
 * public property reads and writes the store through GetValue and SetValue with its matching
 * metadata field. Initialize gives every new instance its own empty related lists for details and
 * both link collections. A foreign key on BankAccountId pairs with the BankAccount reference
 * navigation.
 */
namespace cyleTec.DomainModels.CommerceSystem {
    using System;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    
    
    /// <summary>
    /// Scalar columns and navigations share one mechanism: each property is a typed view over a
    /// registered metadata key, so adding a column means adding a field, a registration and a
    /// property together.
    /// </summary>
    public class Payout : EntityBase {
        
        /// <summary>
        /// Each of these keys is assigned exactly once, in the static constructor, and is the
        /// handle every getter, setter and RelatedList constructor uses to reach this entity's
        /// stored value.
        /// </summary>
        public static EntityProperty PayoutIdPropertyMetadata;
        
        public static EntityProperty StoreIdPropertyMetadata;
        
        public static EntityProperty ReferencePropertyMetadata;
        
        public static EntityProperty DatePropertyMetadata;
        
        public static EntityProperty CurrencyPropertyMetadata;
        
        public static EntityProperty AmountPropertyMetadata;
        
        public static EntityProperty RecipientPropertyMetadata;
        
        public static EntityProperty BankTransferCodePropertyMetadata;
        
        public static EntityProperty StatusPropertyMetadata;
        
        public static EntityProperty CompletionDatePropertyMetadata;
        
        public static EntityProperty LastUpdatedPropertyMetadata;
        
        public static EntityProperty BankAccountIdPropertyMetadata;
        
        public static EntityProperty CreatedDatePropertyMetadata;
        
        public static EntityProperty PropertiesPropertyMetadata;
        
        public static EntityProperty PayoutDetailsPropertyMetadata;
        
        public static EntityProperty BankAccountPropertyMetadata;
        
        public static EntityProperty PayoutLinksPropertyMetadata;
        
        public static EntityProperty PayoutLinks1PropertyMetadata;
        
        public Payout() {
        }

        /// <summary>
        /// Runs base.Initialize first, then replaces the three list-valued navigations with fresh
        /// RelatedList instances bound to this entity.
        /// </summary>
        protected override void Initialize() {
            base.Initialize();
            // The list is built with this entity as its owner and with its metadata key; since C#
            // runs the static constructor before the first instance exists, the key is never null
            // here.
            this.PayoutDetails = new RelatedList<PayoutDetail>(this, PayoutDetailsPropertyMetadata);
            // PayoutLinks and PayoutLinks1 hold the same element type but use separate keys, so
            // they stay two independent lists on the same payout.
            this.PayoutLinks = new RelatedList<PayoutLink>(this, PayoutLinksPropertyMetadata);
            this.PayoutLinks1 = new RelatedList<PayoutLink>(this, PayoutLinks1PropertyMetadata);
        }
        
        /// <summary>
        /// Registration order follows the declared fields, and every scalar is registered before
        /// any navigation.
        /// </summary>
        static Payout() {
            // PayoutId is the only registration with true in the second and third flags, matching
            // its PrimaryKey and AutoIncrement attributes.
            PayoutIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.Int32>("PayoutId", false, true, true, "", "", null, true, false, false));
            StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.Guid>("StoreId", false, false, false, "", "", null, true, false, false));
            ReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.String>("Reference", false, false, false, "", "", null, true, false, false));
            DatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.DateTime>("Date", false, false, false, "", "", null, true, false, false));
            // The first flag is true only for Currency, BankTransferCode, CompletionDate and
            // Properties; all the other scalars pass false.
            CurrencyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.String>("Currency", true, false, false, "", "", null, true, false, false));
            AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.Decimal>("Amount", false, false, false, "", "", null, true, false, false));
            RecipientPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.String>("Recipient", false, false, false, "", "", null, true, false, false));
            BankTransferCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.String>("BankTransferCode", true, false, false, "", "", null, true, false, false));
            StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.String>("Status", false, false, false, "", "", null, true, false, false));
            // CompletionDate is the only date registered with Nullable<DateTime>, so it alone can
            // hold no value.
            CompletionDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, Nullable<System.DateTime>>("CompletionDate", true, false, false, "", "", null, true, false, false));
            LastUpdatedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.DateTime>("LastUpdated", false, false, false, "", "", null, true, false, false));
            // BankAccountId is the only scalar that passes a name in the fifth argument,
            // "BankAccount", which is the navigation registered below and named again in the
            // ForeignKey attribute.
            BankAccountIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.Int32>("BankAccountId", false, false, false, "BankAccount", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Payout, System.String>("Properties", true, false, false, "", "", null, true, false, false));
            // The list navigations use QueryDirection.None, while the single BankAccount reference
            // uses QueryDirection.Input.
            PayoutDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Payout, RelatedList<PayoutDetail>>("PayoutDetails", false, "", QueryDirection.None));
            BankAccountPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Payout, BankAccount>("BankAccount", false, "", QueryDirection.Input));
            PayoutLinksPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Payout, RelatedList<PayoutLink>>("PayoutLinks", false, "", QueryDirection.None));
            PayoutLinks1PropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Payout, RelatedList<PayoutLink>>("PayoutLinks1", false, "", QueryDirection.None));
            // Called last so that every metadata field above is already assigned when relation
            // setup runs.
            _Initialize();
        }
        
        /// <summary>
        /// Internal and static, so code in the same assembly can start relation setup without
        /// creating a Payout.
        /// </summary>
        internal static void _Initialize() {
            EntityRelations.Initialize();
        }
        
        /// <summary>
        /// PayoutId is the only property marked as key and auto-increment.
        /// </summary>
        [PrimaryKey()]
        [AutoIncrement()]
        public Int32 PayoutId {
            get {
                return ((Int32)(this.GetValue(PayoutIdPropertyMetadata)));
            }
            set {
                this.SetValue(PayoutIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// StoreId is a Guid, unlike the Int32 identifiers PayoutId and BankAccountId.
        /// </summary>
        public Guid StoreId {
            get {
                return ((Guid)(this.GetValue(StoreIdPropertyMetadata)));
            }
            set {
                this.SetValue(StoreIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Reference and BankTransferCode both carry a 255-character limit.
        /// </summary>
        [MaxLength(255)]
        public String Reference {
            get {
                return ((String)(this.GetValue(ReferencePropertyMetadata)));
            }
            set {
                this.SetValue(ReferencePropertyMetadata, value);
            }
        }
        
        public DateTime Date {
            get {
                return ((DateTime)(this.GetValue(DatePropertyMetadata)));
            }
            set {
                this.SetValue(DatePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Currency has the tightest length limit, three characters.
        /// </summary>
        [MaxLength(3)]
        public String Currency {
            get {
                return ((String)(this.GetValue(CurrencyPropertyMetadata)));
            }
            set {
                this.SetValue(CurrencyPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Amount is stored as Decimal, so the value is exact in base ten and is not subject to
        /// binary floating-point rounding.
        /// </summary>
        public Decimal Amount {
            get {
                return ((Decimal)(this.GetValue(AmountPropertyMetadata)));
            }
            set {
                this.SetValue(AmountPropertyMetadata, value);
            }
        }
        
        public String Recipient {
            get {
                return ((String)(this.GetValue(RecipientPropertyMetadata)));
            }
            set {
                this.SetValue(RecipientPropertyMetadata, value);
            }
        }
        
        [MaxLength(255)]
        public String BankTransferCode {
            get {
                return ((String)(this.GetValue(BankTransferCodePropertyMetadata)));
            }
            set {
                this.SetValue(BankTransferCodePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Status is free text limited to 20 characters; this class defines no set of allowed
        /// values.
        /// </summary>
        [MaxLength(20)]
        public String Status {
            get {
                return ((String)(this.GetValue(StatusPropertyMetadata)));
            }
            set {
                this.SetValue(StatusPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// The getter casts to DateTime?, so a stored null comes back as an empty value, while the
        /// non-nullable DateTime properties unbox their stored value directly.
        /// </summary>
        public System.DateTime? CompletionDate {
            get {
                return ((System.DateTime?)(this.GetValue(CompletionDatePropertyMetadata)));
            }
            set {
                this.SetValue(CompletionDatePropertyMetadata, value);
            }
        }
        
        public DateTime LastUpdated {
            get {
                return ((DateTime)(this.GetValue(LastUpdatedPropertyMetadata)));
            }
            set {
                this.SetValue(LastUpdatedPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Pairs the column with the BankAccount navigation under the constraint name
        /// FK_Payouts_BankAccounts, with BankAccountId as the key column.
        /// </summary>
        [ForeignKey(typeof(cyleTec.DomainModels.CommerceSystem.BankAccount), "BankAccountId", "BankAccount", Name="FK_Payouts_BankAccounts")]
        public Int32 BankAccountId {
            get {
                return ((Int32)(this.GetValue(BankAccountIdPropertyMetadata)));
            }
            set {
                this.SetValue(BankAccountIdPropertyMetadata, value);
            }
        }
        
        public DateTime CreatedDate {
            get {
                return ((DateTime)(this.GetValue(CreatedDatePropertyMetadata)));
            }
            set {
                this.SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Properties is a plain string column registered like the others; this class does not
        /// parse or check its content.
        /// </summary>
        public String Properties {
            get {
                return ((String)(this.GetValue(PropertiesPropertyMetadata)));
            }
            set {
                this.SetValue(PropertiesPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Inline navigation, in contrast to the Reference kind used for BankAccount.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Inline)]
        public RelatedList<PayoutDetail> PayoutDetails {
            get {
                return ((RelatedList<PayoutDetail>)(this.GetValue(PayoutDetailsPropertyMetadata)));
            }
            set {
                // The setter replaces the whole list object stored under this key, including the
                // one Initialize created.
                this.SetValue(PayoutDetailsPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Reference navigation to a single BankAccount that sits alongside the BankAccountId
        /// column.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Reference)]
        public BankAccount BankAccount {
            get {
                return ((BankAccount)(this.GetValue(BankAccountPropertyMetadata)));
            }
            set {
                this.SetValue(BankAccountPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// First of the two PayoutLink lists; it is filled under its own metadata key.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Inline)]
        public RelatedList<PayoutLink> PayoutLinks {
            get {
                return ((RelatedList<PayoutLink>)(this.GetValue(PayoutLinksPropertyMetadata)));
            }
            set {
                this.SetValue(PayoutLinksPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Second PayoutLink list, stored under PayoutLinks1PropertyMetadata and kept apart from
        /// PayoutLinks.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Inline)]
        public RelatedList<PayoutLink> PayoutLinks1 {
            get {
                return ((RelatedList<PayoutLink>)(this.GetValue(PayoutLinks1PropertyMetadata)));
            }
            set {
                this.SetValue(PayoutLinks1PropertyMetadata, value);
            }
        }
    }
}
