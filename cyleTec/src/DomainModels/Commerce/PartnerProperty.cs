/*
 * Defines a parent record tied to an order by OrderId. It stores provider, external id, status,
 * type, amount, points and created and modified times, and owns a list of PartnerPropertiesDetail
 * rows. The static constructor registers ten columns and one list navigation, then calls
 * _Initialize. The instance Initialize override creates the RelatedList bound to this entity and
 * its list metadata, so every instance starts with an empty, non-null collection. All other
 * accessors read and write through GetValue/SetValue.
 */
using System;
using Intersoft.Fensalix.Data.Http;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.Http.Paging;
using Intersoft.Fensalix.Data.Http.Filtering;
using Intersoft.Fensalix.Data.Http.Sorting;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Parent of PartnerPropertiesDetail rows, which refer back to it through PartnerPropertiesId.
    /// </summary>
    public class PartnerProperty : EntityBase
    {
        /// <summary>
        /// Static metadata keys shared by all instances. PartnerPropertiesDetailsPropertyMetadata
        /// is also passed to the RelatedList created in Initialize.
        /// </summary>
        public static EntityProperty PartnerPropertiesIdPropertyMetadata;
        public static EntityProperty OrderIdPropertyMetadata;
        public static EntityProperty ProviderPropertyMetadata;
        public static EntityProperty ExternalIdPropertyMetadata;
        public static EntityProperty StatusPropertyMetadata;
        public static EntityProperty TypePropertyMetadata;
        public static EntityProperty AmountPropertyMetadata;
        public static EntityProperty PointPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty PartnerPropertiesDetailsPropertyMetadata;

		/// <summary>
		/// Runs per instance. The static constructor has already completed before any instance
		/// exists, so the list metadata it passes is already assigned.
		/// </summary>
		protected override void Initialize()
        {
            // Base initialization runs first, and the detail list is attached only after it.
            base.Initialize();


            // The list is bound to this entity and to the navigation metadata, and it is stored
            // through the setter, so the collection property reads back this instance rather than
            // null.
            PartnerPropertiesDetails = new RelatedList<PartnerPropertiesDetail>(this, PartnerPropertiesDetailsPropertyMetadata);
        }

        static PartnerProperty()
        {
            PartnerPropertiesIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerProperty, System.Guid> { Name = "PartnerPropertiesId", PrimaryKey = true });
            // OrderId is a plain Guid column with no ForeignKey attribute and no navigation
            // property.
            OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerProperty, System.Guid> { Name = "OrderId" });
            ProviderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerProperty, System.String> { Name = "Provider" });
            ExternalIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerProperty, System.String> { Name = "ExternalId" });
            StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerProperty, System.String> { Name = "Status" });
            TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerProperty, System.String> { Name = "Type" });
            AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerProperty, System.Decimal> { Name = "Amount" });
            PointPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerProperty, System.Double> { Name = "Point" });
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerProperty, System.DateTime> { Name = "CreatedDate" });
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerProperty, System.DateTime> { Name = "ModifiedDate" });
            // A list navigation with QueryDirection.Outgoing, unlike the Both direction used by
            // the scalar navigation on the detail side.
            PartnerPropertiesDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<PartnerProperty, RelatedList<PartnerPropertiesDetail>> { Name = "PartnerPropertiesDetails", InverseProperty = "", Direction = QueryDirection.Outgoing });
            _Initialize();
        }

        /// <summary>
        /// Called only from the static constructor, after all eleven properties are registered.
        /// </summary>
        internal static void _Initialize() 
        {
			EntityRelations.Initialize();
        }

        [PrimaryKey]
        public System.Guid PartnerPropertiesId
        {
            get
            {
                return (System.Guid)GetValue(PartnerPropertiesIdPropertyMetadata);
            }
            set
            {
                SetValue(PartnerPropertiesIdPropertyMetadata, value);
            }
        }

        public System.Guid OrderId
        {
            get
            {
                // The stored value must be a Guid. Unboxing a null object to Guid throws.
                return (System.Guid)GetValue(OrderIdPropertyMetadata);
            }
            set
            {
                SetValue(OrderIdPropertyMetadata, value);
            }
        }

        [MaxLength(255)]
        public System.String Provider
        {
            get
            {
                return (System.String)GetValue(ProviderPropertyMetadata);
            }
            set
            {
                SetValue(ProviderPropertyMetadata, value);
            }
        }

        [MaxLength(255)]
        public System.String ExternalId
        {
            get
            {
                return (System.String)GetValue(ExternalIdPropertyMetadata);
            }
            set
            {
                SetValue(ExternalIdPropertyMetadata, value);
            }
        }

        [MaxLength(100)]
        public System.String Status
        {
            get
            {
                return (System.String)GetValue(StatusPropertyMetadata);
            }
            set
            {
                SetValue(StatusPropertyMetadata, value);
            }
        }

        [MaxLength(255)]
        public System.String Type
        {
            get
            {
                return (System.String)GetValue(TypePropertyMetadata);
            }
            set
            {
                SetValue(TypePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Amount is a decimal, while Point is a double. The two are therefore stored with
        /// different numeric types and precision.
        /// </summary>
        public System.Decimal Amount
        {
            get
            {
                return (System.Decimal)GetValue(AmountPropertyMetadata);
            }
            set
            {
                SetValue(AmountPropertyMetadata, value);
            }
        }

        public System.Double Point
        {
            get
            {
                return (System.Double)GetValue(PointPropertyMetadata);
            }
            set
            {
                SetValue(PointPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Unlike the detail's CreatedDate, this property has no DateTimeSerialization attribute,
        /// so no UTC kind is declared for it here.
        /// </summary>
        public System.DateTime CreatedDate
        {
            get
            {
                return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }

        public System.DateTime ModifiedDate
        {
            get
            {
                return (System.DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Marked as a collection navigation. Its value is the RelatedList created in Initialize
        /// unless a caller replaces it through the setter.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Collection)]
        public RelatedList<PartnerPropertiesDetail> PartnerPropertiesDetails
        {
            get
            {
                return (RelatedList<PartnerPropertiesDetail>)GetValue(PartnerPropertiesDetailsPropertyMetadata);
            }
            set
            {
                SetValue(PartnerPropertiesDetailsPropertyMetadata, value);
            }
        }


    }
}
