/*
 * Models a customer's stored card as an entity whose columns and whose link to Customer are
 * described by static descriptors registered with EntityMetadata. C# runs the static field
 * initializers in declaration order, so every column is registered before the static constructor
 * body calls _Initialize, which then calls EntityRelations.Initialize. Each property getter passes
 * its descriptor to the inherited GetValue and casts the result to the declared type, and each
 * setter hands the new value to SetValue. CustomerId holds the foreign key and Customer the
 * navigation to the same parent, and both are tied together by the name "Customer".
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Saved payment card for one customer, stored in Fensalix's entity model. Every property
    /// reads and writes through the registered metadata below rather than through backing fields,
    /// so a property without a matching registration has nowhere to keep its value.
    /// </summary>
    public class CustomerCreditCard : EntityBase
    {
        /// <summary>
        /// Key column: the third constructor argument is true here and false on every other
        /// descriptor in this class, and the property below carries the PrimaryKey attribute to
        /// match.
        /// </summary>
        public static EntityProperty CustomerCreditCardIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, System.Guid>("CustomerCreditCardId", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The fifth argument, "Customer", is the same name given to the navigation descriptor at
        /// the end of this list and to the ForeignKey attribute on CustomerId, so column, attribute
        /// and navigation share one name.
        /// </summary>
        public static EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, System.Guid>("CustomerId", false, false, false, "Customer", "", null, true, false, false));

        public static EntityProperty PaymentGatewayIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, int>("PaymentGatewayId", false, false, false, "", "", null, true, false, false));

        public static EntityProperty CardTypePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, string>("CardType", false, false, false, "", "", null, true, false, false));

        public static EntityProperty CardNumberPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, string>("CardNumber", false, false, false, "", "", null, true, false, false));

        public static EntityProperty CardHolderNamePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, string>("CardHolderName", false, false, false, "", "", null, true, false, false));

        public static EntityProperty ExpireDateMonthPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, int>("ExpireDateMonth", false, false, false, "", "", null, true, false, false));

        public static EntityProperty ExpireDateYearPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, int>("ExpireDateYear", false, false, false, "", "", null, true, false, false));

        public static EntityProperty TokenPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, string>("Token", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Properties is the only descriptor in this class whose second argument is true; every
        /// other column, the other strings included, passes false.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, string>("Properties", true, false, false, "", "", null, true, false, false));

        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, string>("CreatedBy", false, false, false, "", "", null, true, false, false));

        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));

        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));

        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));

        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));

        public static EntityProperty IsDefaultPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerCreditCard, bool>("IsDefault", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Unlike the column descriptors, this is a NavigationScalarEntityProperty: it refers to a
        /// single Customer entity rather than a stored value, with QueryDirection.Source as its
        /// direction.
        /// </summary>
        public static EntityProperty CustomerPropertyMetadata = EntityMetadata.Register(
            new NavigationScalarEntityProperty<CustomerCreditCard, cyleTec.DomainModels.Commerce.Customer>(
                "Customer", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Source));


        /// <summary>
        /// Runs once, before the first use of the type; by then every static descriptor above is
        /// registered, because static field initializers run in textual order before the static
        /// constructor body.
        /// </summary>
        static CustomerCreditCard()
        {
            _Initialize();
        }
        
        
        /// <summary>
        /// Internal, so other code in the assembly may call it directly; unlike the
        /// CustomerDiscount version it registers no synchronization or logical-delete property.
        /// </summary>
        internal static void _Initialize()
        {
    		// register all relations where this entity participates
            EntityRelations.Initialize();
        }
        
        /// <summary>
        /// The getter unboxes the result of GetValue with a cast to Guid, so a null result would
        /// throw rather than give a default; the same holds for every value-typed property in this
        /// class.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public System.Guid CustomerCreditCardId
        {
            get { return (System.Guid)GetValue(CustomerCreditCardIdPropertyMetadata); }
            set { SetValue(CustomerCreditCardIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Declared as a plain Guid, unlike the nullable links in CustomerDiscount; the attribute
        /// ties this column to the Customer type and to the Customer navigation at the end of the
        /// class.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.Customer), "CustomerId", "Customer", Name="FK_CustomerCreditCards_Customers")]
        public System.Guid CustomerId
        {
            get { return (System.Guid)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// A plain int with no ForeignKey attribute, so no relation to another entity is declared
        /// for it here.
        /// </summary>
        public int PaymentGatewayId
        {
            get { return (int)GetValue(PaymentGatewayIdPropertyMetadata); }
            set { SetValue(PaymentGatewayIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// The setter passes the value straight to SetValue, so the 20-character limit is stated
        /// only by the attribute and is not checked by this property.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(20)]
        public string CardType
        {
            get { return (string)GetValue(CardTypePropertyMetadata); }
            set { SetValue(CardTypePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Kept as text of up to 255 characters, so leading zeros or separators are stored as given
        /// rather than lost as they would be in a numeric type.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string CardNumber
        {
            get { return (string)GetValue(CardNumberPropertyMetadata); }
            set { SetValue(CardNumberPropertyMetadata, value); }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string CardHolderName
        {
            get { return (string)GetValue(CardHolderNamePropertyMetadata); }
            set { SetValue(CardHolderNamePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Month and year are two separate ints with no range check in this class, so a month of 13
        /// reaches SetValue unchanged.
        /// </summary>
        public int ExpireDateMonth
        {
            get { return (int)GetValue(ExpireDateMonthPropertyMetadata); }
            set { SetValue(ExpireDateMonthPropertyMetadata, value); }
        }
        
        public int ExpireDateYear
        {
            get { return (int)GetValue(ExpireDateYearPropertyMetadata); }
            set { SetValue(ExpireDateYearPropertyMetadata, value); }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string Token
        {
            get { return (string)GetValue(TokenPropertyMetadata); }
            set { SetValue(TokenPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Text with no MaxLength attribute, unlike the 255-character strings around it.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Carries no DateTimeSerialization attribute, so unlike the dates in CustomerDiscount no
        /// DateTimeKind is declared for it or for ModifiedDate.
        /// </summary>
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }
        
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }
        
        /// <summary>
        /// An ordinary column here: this class's _Initialize does not register it as a
        /// logical-delete property, as CustomerDiscount does with its own IsDeleted.
        /// </summary>
        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Nothing in this class limits IsDefault to one card per customer.
        /// </summary>
        public bool IsDefault
        {
            get { return (bool)GetValue(IsDefaultPropertyMetadata); }
            set { SetValue(IsDefaultPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Marked Ancestor: the Customer is the parent side of the relation whose key is held in
        /// CustomerId.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Ancestor)]
        public Customer Customer
        {
            get { return (Customer)GetValue(CustomerPropertyMetadata); }
            set { SetValue(CustomerPropertyMetadata, value); }
        }
    }
}
