/*
 * Holds a set of optional per-line values tied to one order detail record, keyed by that record's
 * identifier. Each property is backed by a static EntityProperty registered with EntityMetadata
 * when the type is first touched. The instance properties store nothing themselves and route every
 * read and write through the inherited GetValue and SetValue, using those descriptors.
 * Registration happens in the static field initializers, and only then does the static constructor
 * call EntityRelations.Initialize, so the descriptors already exist when that call runs. The
 * OrderDetailId key and the OrderDetail navigation form the link back to the owning order detail.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
	
    /// <summary>
    /// Entity type whose public properties are thin typed views over values kept by EntityBase.
    /// Adding a column means adding both a registered descriptor and a property that passes that
    /// same descriptor to GetValue and SetValue; passing the wrong descriptor would read or write
    /// another field.
    /// </summary>
    public class OrderDetailData1s: EntityBase
    {
        /// <summary>
        /// This is the only descriptor in this class registered with the flags false, true, false
        /// and with the extra "OrderDetail" argument. That argument is the same navigation name the
        /// ForeignKey attribute on OrderDetailId repeats. Every other data descriptor here uses
        /// true, false, false with no further argument.
        /// </summary>
        public static EntityProperty OrderDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Guid>(
            "OrderDetailId", false, true, false, "OrderDetail"));
        
        /// <summary>
        /// Each descriptor lives in a static field, so all instances share it. The name string
        /// passed here is spelled the same as the property it backs, so keep the two in step when
        /// renaming.
        /// </summary>
        public static EntityProperty CustomizePreviewUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "CustomizePreviewUrl", true, false, false));
        
        public static EntityProperty ModifierProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Nullable<System.Guid>>(
            "ModifierProductId", true, false, false));
        
        public static EntityProperty ModifierProductTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "ModifierProductType", true, false, false));
        
        public static EntityProperty BundleProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Nullable<System.Guid>>(
            "BundleProductId", true, false, false));
        
        public static EntityProperty BundleProductNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "BundleProductName", true, false, false));
        
        public static EntityProperty ModifierProductSkUPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "ModifierProductSkU", true, false, false));
        
        public static EntityProperty ModifierProductQuantityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Nullable<System.Double>>(
            "ModifierProductQuantity", true, false, false));
        
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "Type", true, false, false));
        
        public static EntityProperty TaxPositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Nullable<System.Double>>(
            "TaxPosition", true, false, false));
        
        public static EntityProperty TaxTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "TaxType", true, false, false));
        
        public static EntityProperty NotePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "Note", true, false, false));
        
        public static EntityProperty IsCancelConfirmedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Nullable<System.Boolean>>(
            "IsCancelConfirmed", true, false, false));
        
        public static EntityProperty ItemTaxPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Nullable<System.Double>>(
            "ItemTax", true, false, false));
        
        public static EntityProperty UITypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "UIType", true, false, false));
        
        public static EntityProperty TrackInventoryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Nullable<System.Boolean>>(
            "TrackInventory", true, false, false));
        
        public static EntityProperty LoyaltyPointPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Nullable<System.Double>>(
            "LoyaltyPoint", true, false, false));
        
        public static EntityProperty CommissionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Nullable<System.Double>>(
            "Commission", true, false, false));
        
        public static EntityProperty CostingTrackingMethodPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "CostingTrackingMethod", true, false, false));
        
        public static EntityProperty InsertedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "InsertedDate", true, false, false));
        
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Nullable<System.Guid>>(
            "OutletId", true, false, false));
        
        public static EntityProperty OutletNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "OutletName", true, false, false));
        
        public static EntityProperty ServerNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "ServerName", true, false, false));
        
        public static EntityProperty EANPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "EAN", true, false, false));
        
        public static EntityProperty ListingIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Nullable<System.Guid>>(
            "ListingId", true, false, false));
        
        public static EntityProperty ProductExternalReferenceIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.Nullable<System.Guid>>(
            "ProductExternalReferenceId", true, false, false));
        
        public static EntityProperty DigitalRedeemInfosPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailData1s,System.String>(
            "DigitalRedeemInfos", true, false, false));
        
        /// <summary>
        /// Unlike the data descriptors, this one carries a related OrderDetail object rather than a
        /// column value. It is registered under the same "OrderDetail" name that the key descriptor
        /// and the ForeignKey attribute use.
        /// </summary>
        public static EntityProperty OrderDetailPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderDetailData1s, cyleTec.DomainModels.Commerce.OrderDetail>(
            "OrderDetail", false));
        
        /// <summary>
        /// C# runs all the static field initializers above, in textual order, before this body. It
        /// runs the body once, before the first instance is created or a static member is used, so
        /// every Register call has finished before EntityRelations.Initialize is reached.
        /// </summary>
        static OrderDetailData1s()
        {
            _Initialize();
        }

        /// <summary>
        /// Being static, it cannot be overridden; the new modifier marks it as hiding an inherited
        /// member of the same name, and the static constructor calls this version directly.
        /// </summary>
        internal new static void _Initialize()
        {
            // OrderDetailDatas and OrderDetailOutlet make the same call from their own static
            // constructors, so it can be reached once for each of these types as it is first used.
            EntityRelations.Initialize();
        }
        
        /// <summary>
        /// PrimaryKey and ForeignKey sit on the same property, so the identifier of this record is
        /// also its reference to an OrderDetail. The attribute repeats the names "OrderDetailId"
        /// and "OrderDetail", matching this property and the navigation property below.
        /// </summary>
        [PrimaryKey]
        [ForeignKey(typeof(global::cyleTec.DomainModels.Commerce.OrderDetail), "OrderDetailId", "OrderDetail", Name="FK_OrderDetailData1s_OrderDetails")]
        public System.Guid OrderDetailId
        {
            get
            {
                // This is an unboxing cast to a non-nullable Guid, so it throws if the stored
                // value is null or not a boxed Guid. The Nullable casts used by most other
                // properties here do not throw on null.
                return (System.Guid)(GetValue(OrderDetailIdPropertyMetadata));
            }
            set
            {
                SetValue(OrderDetailIdPropertyMetadata, value);
            }
        }
        
        public System.String CustomizePreviewUrl
        {
            get
            {
                // A reference-type cast returns null for a null stored value, so callers of any
                // string property here must handle null.
                return (System.String)(GetValue(CustomizePreviewUrlPropertyMetadata));
            }
            set
            {
                SetValue(CustomizePreviewUrlPropertyMetadata, value);
            }
        }
        
        public System.Nullable<System.Guid> ModifierProductId
        {
            get
            {
                // Casting either a boxed Guid or null to Nullable<Guid> is valid in C#, so a null
                // stored value reads back as null rather than throwing.
                return (System.Nullable<System.Guid>)(GetValue(ModifierProductIdPropertyMetadata));
            }
            set
            {
                SetValue(ModifierProductIdPropertyMetadata, value);
            }
        }
        
        public System.String ModifierProductType
        {
            get
            {
                return (System.String)(GetValue(ModifierProductTypePropertyMetadata));
            }
            set
            {
                SetValue(ModifierProductTypePropertyMetadata, value);
            }
        }
        
        public System.Nullable<System.Guid> BundleProductId
        {
            get
            {
                return (System.Nullable<System.Guid>)(GetValue(BundleProductIdPropertyMetadata));
            }
            set
            {
                SetValue(BundleProductIdPropertyMetadata, value);
            }
        }
        
        public System.String BundleProductName
        {
            get
            {
                return (System.String)(GetValue(BundleProductNamePropertyMetadata));
            }
            set
            {
                SetValue(BundleProductNamePropertyMetadata, value);
            }
        }
        
        public System.String ModifierProductSkU
        {
            get
            {
                return (System.String)(GetValue(ModifierProductSkUPropertyMetadata));
            }
            set
            {
                SetValue(ModifierProductSkUPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Stored as a nullable double, so a fractional quantity such as 0.5 is accepted, and null
        /// stays distinct from 0.
        /// </summary>
        public System.Nullable<System.Double> ModifierProductQuantity
        {
            get
            {
                return (System.Nullable<System.Double>)(GetValue(ModifierProductQuantityPropertyMetadata));
            }
            set
            {
                SetValue(ModifierProductQuantityPropertyMetadata, value);
            }
        }
        
        public System.String Type
        {
            get
            {
                return (System.String)(GetValue(TypePropertyMetadata));
            }
            set
            {
                SetValue(TypePropertyMetadata, value);
            }
        }
        
        public System.Nullable<System.Double> TaxPosition
        {
            get
            {
                return (System.Nullable<System.Double>)(GetValue(TaxPositionPropertyMetadata));
            }
            set
            {
                SetValue(TaxPositionPropertyMetadata, value);
            }
        }
        
        public System.String TaxType
        {
            get
            {
                return (System.String)(GetValue(TaxTypePropertyMetadata));
            }
            set
            {
                SetValue(TaxTypePropertyMetadata, value);
            }
        }
        
        public System.String Note
        {
            get
            {
                return (System.String)(GetValue(NotePropertyMetadata));
            }
            set
            {
                SetValue(NotePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Has three states: true, false and null. Code testing it must decide how null counts; for
        /// example, IsCancelConfirmed == true evaluates to false when the value is null.
        /// </summary>
        public System.Nullable<System.Boolean> IsCancelConfirmed
        {
            get
            {
                return (System.Nullable<System.Boolean>)(GetValue(IsCancelConfirmedPropertyMetadata));
            }
            set
            {
                SetValue(IsCancelConfirmedPropertyMetadata, value);
            }
        }
        
        public System.Nullable<System.Double> ItemTax
        {
            get
            {
                return (System.Nullable<System.Double>)(GetValue(ItemTaxPropertyMetadata));
            }
            set
            {
                SetValue(ItemTaxPropertyMetadata, value);
            }
        }
        
        public System.String UIType
        {
            get
            {
                return (System.String)(GetValue(UITypePropertyMetadata));
            }
            set
            {
                SetValue(UITypePropertyMetadata, value);
            }
        }
        
        public System.Nullable<System.Boolean> TrackInventory
        {
            get
            {
                return (System.Nullable<System.Boolean>)(GetValue(TrackInventoryPropertyMetadata));
            }
            set
            {
                SetValue(TrackInventoryPropertyMetadata, value);
            }
        }
        
        public System.Nullable<System.Double> LoyaltyPoint
        {
            get
            {
                return (System.Nullable<System.Double>)(GetValue(LoyaltyPointPropertyMetadata));
            }
            set
            {
                SetValue(LoyaltyPointPropertyMetadata, value);
            }
        }
        
        public System.Nullable<System.Double> Commission
        {
            get
            {
                return (System.Nullable<System.Double>)(GetValue(CommissionPropertyMetadata));
            }
            set
            {
                SetValue(CommissionPropertyMetadata, value);
            }
        }
        
        public System.String CostingTrackingMethod
        {
            get
            {
                return (System.String)(GetValue(CostingTrackingMethodPropertyMetadata));
            }
            set
            {
                SetValue(CostingTrackingMethodPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Kept as a string, so no date parsing, format or time zone is applied here. Ordering by
        /// it compares text, not time; for example, "10" sorts before "9".
        /// </summary>
        public System.String InsertedDate
        {
            get
            {
                return (System.String)(GetValue(InsertedDatePropertyMetadata));
            }
            set
            {
                SetValue(InsertedDatePropertyMetadata, value);
            }
        }
        
        public System.Nullable<System.Guid> OutletId
        {
            get
            {
                return (System.Nullable<System.Guid>)(GetValue(OutletIdPropertyMetadata));
            }
            set
            {
                SetValue(OutletIdPropertyMetadata, value);
            }
        }
        
        public System.String OutletName
        {
            get
            {
                return (System.String)(GetValue(OutletNamePropertyMetadata));
            }
            set
            {
                SetValue(OutletNamePropertyMetadata, value);
            }
        }
        
        public System.String ServerName
        {
            get
            {
                return (System.String)(GetValue(ServerNamePropertyMetadata));
            }
            set
            {
                SetValue(ServerNamePropertyMetadata, value);
            }
        }
        
        public System.String EAN
        {
            get
            {
                return (System.String)(GetValue(EANPropertyMetadata));
            }
            set
            {
                SetValue(EANPropertyMetadata, value);
            }
        }
        
        public System.Nullable<System.Guid> ListingId
        {
            get
            {
                return (System.Nullable<System.Guid>)(GetValue(ListingIdPropertyMetadata));
            }
            set
            {
                SetValue(ListingIdPropertyMetadata, value);
            }
        }
        
        public System.Nullable<System.Guid> ProductExternalReferenceId
        {
            get
            {
                return (System.Nullable<System.Guid>)(GetValue(ProductExternalReferenceIdPropertyMetadata));
            }
            set
            {
                SetValue(ProductExternalReferenceIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Plain string; any structure inside it is neither parsed nor checked by this class.
        /// </summary>
        public System.String DigitalRedeemInfos
        {
            get
            {
                return (System.String)(GetValue(DigitalRedeemInfosPropertyMetadata));
            }
            set
            {
                SetValue(DigitalRedeemInfosPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Scalar navigation: holds one related OrderDetail, read and written through the
        /// descriptor registered as "OrderDetail".
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public cyleTec.DomainModels.Commerce.OrderDetail OrderDetail
        {
            get
            {
                // The cast throws if the stored object is not an OrderDetail, and it yields null
                // when nothing is stored.
                return (cyleTec.DomainModels.Commerce.OrderDetail)(GetValue(OrderDetailPropertyMetadata));
            }
            set
            {
                // Setting the navigation and setting OrderDetailId are separate calls on separate
                // descriptors. This setter does not itself copy the related OrderDetail's key into
                // OrderDetailId.
                SetValue(OrderDetailPropertyMetadata, value);
            }
        }
    }
}
