/*
 * Maps a flat customer row onto the Fensalix entity model: a Guid key plus name, contact, balance,
 * order, marketing and tag columns, with no foreign keys or navigation properties. The static
 * constructor registers one EntityProperty per column, keeps each handle in a static field, and
 * then calls _Initialize, which only initializes EntityRelations. Each property reads and writes
 * through the inherited GetValue and SetValue using its field. The column it is bound to is the
 * string passed to Register, which for several fields differs from the field's own name. No
 * synchronization or logical-delete property is registered here, although an IsDeleted column
 * exists.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Represents an entity type in the data source.
    /// </summary>
    #region Auto-generated
	public class Customer_List : EntityBase
    {
        /// <summary>
        /// Parameterless and empty, so values are supplied through the property setters after
        /// construction.
        /// </summary>
        public Customer_List(){}

        /// <summary>
        /// A property is tied to its field through the getter and setter, and a field is tied to
        /// its column through the string passed to Register. The field name itself binds nothing.
        /// </summary>
        public static EntityProperty CustomerIdPropertyMetadata;
        public static EntityProperty IdPropertyMetadata;
        public static EntityProperty FirstNamePropertyMetadata;
        public static EntityProperty LastNamePropertyMetadata;
        public static EntityProperty FullNamePropertyMetadata;
        public static EntityProperty EmailPropertyMetadata;
        public static EntityProperty PhonePropertyMetadata;
        public static EntityProperty LocationPropertyMetadata;
        public static EntityProperty LoyaltyPointsPropertyMetadata;
        public static EntityProperty CreditLimitPropertyMetadata;
        public static EntityProperty StoreCreditPropertyMetadata;
        public static EntityProperty AccountBalancePropertyMetadata;
        public static EntityProperty OrderCountPropertyMetadata;
        public static EntityProperty LastOrderIdPropertyMetadata;
        public static EntityProperty LastOrderReferencePropertyMetadata;
        public static EntityProperty TotalSpentPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty AcceptsMarketingPropertyMetadata;
        public static EntityProperty CountryPropertyMetadata;
        /// <summary>
        /// These three fields are registered under other names: BalancePropertyMetadata as
        /// "CardBalance", GiftCardCodePropertyMetadata as "Card", and IsGuestPropertyMetadata as
        /// "MetaFields" with a String type. Search by the registered strings to find where a column
        /// is used.
        /// </summary>
        public static EntityProperty BalancePropertyMetadata;
        public static EntityProperty GiftCardCodePropertyMetadata;
        public static EntityProperty IsGuestPropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TagsPropertyMetadata;

        static Customer_List() 
        {
                        // CustomerId is the only property marked PrimaryKey, and every relation
                        // string in this class is empty.
                        CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.Guid>("CustomerId", false, true, false, "", "", null, true, false, false));
            // Id is a separate string column of up to 511 characters, distinct from the Guid key
            // CustomerId.
            IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.String>("Id", true, false, false, "", "", null, true, false, false));
            FirstNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.String>("FirstName", true, false, false, "", "", null, true, false, false));
            LastNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.String>("LastName", true, false, false, "", "", null, true, false, false));
            FullNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.String>("FullName", true, false, false, "", "", null, true, false, false));
            EmailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.String>("Email", true, false, false, "", "", null, true, false, false));
            PhonePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.String>("Phone", true, false, false, "", "", null, true, false, false));
            LocationPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.String>("Location", true, false, false, "", "", null, true, false, false));
            // LoyaltyPoints is Nullable<Int64>, and CreditLimit, StoreCredit, AccountBalance,
            // Spent and CardBalance are Nullable<Decimal>, so a missing amount is null rather than
            // zero.
            LoyaltyPointsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.Nullable<System.Int64>>("LoyaltyPoints", true, false, false, "", "", null, true, false, false));
            CreditLimitPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.Nullable<System.Decimal>>("CreditLimit", true, false, false, "", "", null, true, false, false));
            StoreCreditPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.Nullable<System.Decimal>>("StoreCredit", true, false, false, "", "", null, true, false, false));
            AccountBalancePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.Nullable<System.Decimal>>("AccountBalance", true, false, false, "", "", null, true, false, false));
            OrderCountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.Nullable<System.Int32>>("OrdersCount", true, false, false, "", "", null, true, false, false));
            // LastOrderId is Nullable<Guid> and stands apart from LastOrderReference, a string of
            // at most 50 characters; nothing in this class keeps the two consistent.
            LastOrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.Nullable<System.Guid>>("LastOrderId", true, false, false, "", "", null, true, false, false));
            LastOrderReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.String>("LastOrderReference", true, false, false, "", "", null, true, false, false));
            TotalSpentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.Nullable<System.Decimal>>("Spent", true, false, false, "", "", null, true, false, false));
            // CreatedDate, AcceptsMarketing and IsDeleted are, with CustomerId, the only
            // value-type columns declared without Nullable. CreatedDate has no
            // DateTimeSerialization attribute here, so this class declares no UTC kind for it.
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.DateTime>("CreatedDate", false, true, false, "", "", null, true, false, false));
            AcceptsMarketingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.Boolean>("AcceptsMarketing", false, true, false, "", "", null, true, false, false));
            CountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.String>("Country", true, false, false, "", "", null, true, false, false));
            BalancePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.Nullable<System.Decimal>>("CardBalance", true, false, false, "", "", null, true, false, false));
            GiftCardCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.String>("Card", true, false, false, "", "", null, true, false, false));
            IsGuestPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.String>("MetaFields", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TagsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer_List, System.String>("Tags", true, false, false, "", "", null, true, false, false));

               // Runs after all registrations, so every handle is set before _Initialize runs and
               // before any instance property can be read.
               _Initialize();
        }

        /// <summary>
        /// Only calls EntityRelations.Initialize. IsDeleted is not registered as a logical-delete
        /// property, and no synchronization property is named.
        /// </summary>
        internal static void _Initialize() 
        {
            EntityRelations.Initialize();
        }
        
        [PrimaryKey]
        public System.Guid CustomerId
        {
            // The Guid cast unboxes directly, so a null from GetValue would throw
            // NullReferenceException. The getters that cast to Nullable types accept null.
            get { return (System.Guid)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }

        /// <summary>
        /// MaxLength values in this class range from 2 for Country to 4000 for MetaFields and Tags.
        /// For example, a three-letter value such as "USA" exceeds the 2 declared for Country.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(511)]
        public string Id
        {
            get { return (string)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(511)]
        public string FirstName
        {
            get { return (string)GetValue(FirstNamePropertyMetadata); }
            set { SetValue(FirstNamePropertyMetadata, value); }
        }

        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(511)]
        public string LastName
        {
            get { return (string)GetValue(LastNamePropertyMetadata); }
            set { SetValue(LastNamePropertyMetadata, value); }
        }

        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(511)]
        public string FullName
        {
            get { return (string)GetValue(FullNamePropertyMetadata); }
            set { SetValue(FullNamePropertyMetadata, value); }
        }

        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
        public string Email
        {
            get { return (string)GetValue(EmailPropertyMetadata); }
            set { SetValue(EmailPropertyMetadata, value); }
        }

        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(20)]
        public string Phone
        {
            get { return (string)GetValue(PhonePropertyMetadata); }
            set { SetValue(PhonePropertyMetadata, value); }
        }

        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(258)]
        public string Location
        {
            get { return (string)GetValue(LocationPropertyMetadata); }
            set { SetValue(LocationPropertyMetadata, value); }
        }

        public System.Nullable<System.Int64> LoyaltyPoints
        {
            get { return (System.Nullable<System.Int64>)GetValue(LoyaltyPointsPropertyMetadata); }
            set { SetValue(LoyaltyPointsPropertyMetadata, value); }
        }

        public System.Nullable<System.Decimal> CreditLimit
        {
            get { return (System.Nullable<System.Decimal>)GetValue(CreditLimitPropertyMetadata); }
            set { SetValue(CreditLimitPropertyMetadata, value); }
        }

        public System.Nullable<System.Decimal> StoreCredit
        {
            get { return (System.Nullable<System.Decimal>)GetValue(StoreCreditPropertyMetadata); }
            set { SetValue(StoreCreditPropertyMetadata, value); }
        }

        public System.Nullable<System.Decimal> AccountBalance
        {
            get { return (System.Nullable<System.Decimal>)GetValue(AccountBalancePropertyMetadata); }
            set { SetValue(AccountBalancePropertyMetadata, value); }
        }

        public System.Nullable<System.Int32> OrdersCount
        {
            // The property name OrdersCount follows the registered string "OrdersCount", while its
            // handle is named OrderCountPropertyMetadata.
            get { return (System.Nullable<System.Int32>)GetValue(OrderCountPropertyMetadata); }
            set { SetValue(OrderCountPropertyMetadata, value); }
        }

        public System.Nullable<System.Guid> LastOrderId
        {
            get { return (System.Nullable<System.Guid>)GetValue(LastOrderIdPropertyMetadata); }
            set { SetValue(LastOrderIdPropertyMetadata, value); }
        }

        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(50)]
        public string LastOrderReference
        {
            get { return (string)GetValue(LastOrderReferencePropertyMetadata); }
            set { SetValue(LastOrderReferencePropertyMetadata, value); }
        }

        public System.Nullable<System.Decimal> Spent
        {
            // Spent uses TotalSpentPropertyMetadata, the handle registered under "Spent".
            get { return (System.Nullable<System.Decimal>)GetValue(TotalSpentPropertyMetadata); }
            set { SetValue(TotalSpentPropertyMetadata, value); }
        }

        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        public System.Boolean AcceptsMarketing
        {
            get { return (System.Boolean)GetValue(AcceptsMarketingPropertyMetadata); }
            set { SetValue(AcceptsMarketingPropertyMetadata, value); }
        }

        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(2)]
        public string Country
        {
            get { return (string)GetValue(CountryPropertyMetadata); }
            set { SetValue(CountryPropertyMetadata, value); }
        }

        public System.Nullable<System.Decimal> CardBalance
        {
            // CardBalance and Card below are separate columns: a nullable amount here, and a
            // string of up to 255 characters through GiftCardCodePropertyMetadata.
            get { return (System.Nullable<System.Decimal>)GetValue(BalancePropertyMetadata); }
            set { SetValue(BalancePropertyMetadata, value); }
        }

        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
        public string Card
        {
            get { return (string)GetValue(GiftCardCodePropertyMetadata); }
            set { SetValue(GiftCardCodePropertyMetadata, value); }
        }

        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(4000)]
        public string MetaFields
        {
            // MetaFields is backed by IsGuestPropertyMetadata and returns a string of up to 4000
            // characters; this class exposes no Boolean flag through that handle.
            get { return (string)GetValue(IsGuestPropertyMetadata); }
            set { SetValue(IsGuestPropertyMetadata, value); }
        }

        public System.Boolean IsDeleted
        {
            // The Boolean cast unboxes, so GetValue must return a boxed bool for IsDeleted or the
            // getter throws.
            get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(4000)]
        public string Tags
        {
            // Tags is held as one string of up to 4000 characters, and this class does not split
            // or parse it.
            get { return (string)GetValue(TagsPropertyMetadata); }
            set { SetValue(TagsPropertyMetadata, value); }
        }
    }
    #endregion
}
