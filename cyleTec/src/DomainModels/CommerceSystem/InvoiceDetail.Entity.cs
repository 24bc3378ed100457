/*
 * Declares the persisted shape of one invoice line. Each column and the parent Invoice link gets a
 * static EntityProperty descriptor, and each public property reads and writes its value by passing
 * that descriptor to the inherited GetValue/SetValue. C# runs the static field initializers in
 * text order before the static constructor, and that constructor then calls
 * EntityRelations.Initialize. InvoiceId and the Invoice navigation property describe the same
 * parent link from two sides. The name "Invoice" ties them together, both in the key's
 * registration and in its ForeignKey attribute.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// Line item of an invoice, persisted through Fensalix's entity model. Property values live
    /// in the EntityBase value store, read and written only through GetValue/SetValue with the
    /// metadata fields below.
    /// </summary>
    public class InvoiceDetail : EntityBase
    {
        #region Property Metadata

        /// <summary>
        /// Only this registration passes true as the third argument, which matches the [PrimaryKey]
        /// attribute on InvoiceDetailId. The string name in each registration equals the name of
        /// the property that the descriptor backs.
        /// </summary>
        public static EntityProperty InvoiceDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, Guid>("InvoiceDetailId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// The fifth argument "Invoice" names the navigation property registered last. It is the
        /// same name given as the third ForeignKey argument on the InvoiceId property.
        /// </summary>
        public static EntityProperty InvoiceIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, Guid>("InvoiceId", false, false, false, "Invoice", "", null, true, false, false));
        /// <summary>
        /// The second argument is true only for PlanId, Qty, SyncTime and Properties. The first
        /// three are also the only Nullable&lt;T&gt; types here, so only their getters can hand
        /// back null for a value type.
        /// </summary>
        public static EntityProperty PlanIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, Nullable<Int32>>("PlanId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, String>("Description", false, false, false, "", "", null, true, false, false));
        public static EntityProperty QtyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, Nullable<Int32>>("Qty", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Amount, DiscountAmount and TotalAmount are stored as three separate values. Nothing in
        /// this class derives TotalAmount from the other two, so code that changes one must keep
        /// the others consistent itself.
        /// </summary>
        public static EntityProperty AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, Decimal>("Amount", false, false, false, "", "", null, true, false, false));
        public static EntityProperty DiscountAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, Decimal>("DiscountAmount", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TotalAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, Decimal>("TotalAmount", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, String>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, Nullable<DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, String>("Type", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ItemPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, String>("Item", false, false, false, "", "", null, true, false, false));
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceDetail, String>("Properties", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// The parent link uses NavigationScalarEntityProperty instead of DataEntityProperty and is
        /// registered with QueryDirection.Eagerly. Its type argument Invoice is the same type named
        /// in the ForeignKey attribute on InvoiceId.
        /// </summary>
        public static EntityProperty InvoicePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<InvoiceDetail, Invoice>("Invoice", false, "", QueryDirection.Eagerly));

        /// <summary>
        /// The static field initializers above run before this body, so every descriptor is already
        /// registered when EntityRelations.Initialize is reached. The runtime runs this constructor
        /// once, before the type is first used.
        /// </summary>
        static InvoiceDetail()
        {
            _Initialize();
        }

        /// <summary>
        /// Any other caller in the assembly first triggers the static constructor, which already
        /// calls this method. In that case EntityRelations.Initialize runs twice.
        /// </summary>
        internal static new void _Initialize()
        {
            // Force the EntityRelations type to initialize along with this type.
            EntityRelations.Initialize();
        }

        #endregion

        #region Properties

        [PrimaryKey]
        public Guid InvoiceDetailId
        {
            // If the store holds null for this descriptor, the unboxing cast throws instead of
            // yielding Guid.Empty. The same holds for every getter below that casts to a
            // non-nullable value type.
            get { return (Guid)GetValue(InvoiceDetailIdPropertyMetadata); }
            set { SetValue(InvoiceDetailIdPropertyMetadata, value); }
        }

        [ForeignKey(typeof(Invoice), "InvoiceId", "Invoice", Name = "FK_InvoiceDetails_Invoices")]
        public Guid InvoiceId
        {
            get { return (Guid)GetValue(InvoiceIdPropertyMetadata); }
            set { SetValue(InvoiceIdPropertyMetadata, value); }
        }

        public Nullable<Int32> PlanId
        {
            // Casting to Nullable<Int32> lets a stored null come back as null, where the Decimal,
            // DateTime and Boolean getters would throw.
            get { return (Nullable<Int32>)GetValue(PlanIdPropertyMetadata); }
            set { SetValue(PlanIdPropertyMetadata, value); }
        }

        /// <summary>
        /// The setter passes the value straight to SetValue, so this class itself makes no length
        /// check against the 500 limit. The same applies to every other MaxLength property.
        /// </summary>
        [MaxLength(500)]
        public String Description
        {
            get { return (String)GetValue(DescriptionPropertyMetadata); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }

        public Nullable<Int32> Qty
        {
            get { return (Nullable<Int32>)GetValue(QtyPropertyMetadata); }
            set { SetValue(QtyPropertyMetadata, value); }
        }

        public Decimal Amount
        {
            get { return (Decimal)GetValue(AmountPropertyMetadata); }
            set { SetValue(AmountPropertyMetadata, value); }
        }

        public Decimal DiscountAmount
        {
            get { return (Decimal)GetValue(DiscountAmountPropertyMetadata); }
            set { SetValue(DiscountAmountPropertyMetadata, value); }
        }

        public Decimal TotalAmount
        {
            get { return (Decimal)GetValue(TotalAmountPropertyMetadata); }
            set { SetValue(TotalAmountPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public String CreatedBy
        {
            get { return (String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public String ModifiedBy
        {
            get { return (String)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        public Nullable<DateTime> SyncTime
        {
            get { return (Nullable<DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        public Boolean IsDeleted
        {
            get { return (Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// MaxLength(8) limits the array to eight bytes. The getter returns whatever array the
        /// store holds, cast to Byte[].
        /// </summary>
        [MaxLength(8)]
        public Byte[] Timestamp
        {
            get { return (Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public String Type
        {
            get { return (String)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public String Item
        {
            get { return (String)GetValue(ItemPropertyMetadata); }
            set { SetValue(ItemPropertyMetadata, value); }
        }

        /// <summary>
        /// Properties is the only string in this class without a MaxLength attribute.
        /// </summary>
        public String Properties
        {
            get { return (String)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// This is the parent side of the link whose key is InvoiceId. Each side has its own
        /// descriptor, so nothing in this class keeps the object and the key matching when one of
        /// them is set.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Parent)]
        public Invoice Invoice
        {
            get { return (Invoice)GetValue(InvoicePropertyMetadata); }
            set { SetValue(InvoicePropertyMetadata, value); }
        }

        #endregion
    }
}
