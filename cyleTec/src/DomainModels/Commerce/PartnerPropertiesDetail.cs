/*
 * Defines one detail row recorded under a PartnerProperty. It holds a status, an action type,
 * optional request and response text, and a creation time. The static constructor registers the
 * seven columns and a scalar navigation back to the parent, then calls _Initialize once every
 * property is registered. Accessors read and write through GetValue/SetValue keyed by the static
 * metadata. The PartnerPropertiesId foreign key matches the parent's primary key name, and the
 * parent exposes these rows as its PartnerPropertiesDetails list.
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
    /// A child of PartnerProperty, linked by PartnerPropertiesId, and holding one action's status
    /// and its request and response text.
    /// </summary>
    public class PartnerPropertiesDetail : EntityBase
    {
        /// <summary>
        /// Static metadata keys shared by every instance. The accessors depend on the static
        /// constructor having assigned them.
        /// </summary>
        public static EntityProperty PartnerPropertiesDetailIdPropertyMetadata;
        public static EntityProperty PartnerPropertiesIdPropertyMetadata;
        public static EntityProperty StatusPropertyMetadata;
        public static EntityProperty ActionTypePropertyMetadata;
        public static EntityProperty RequestPropertiesPropertyMetadata;
        public static EntityProperty ResponsePropertiesPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty PartnerPropertyPropertyMetadata;

        /// <summary>
        /// Registration order ends with the navigation property, and _Initialize runs only after
        /// all eight properties exist.
        /// </summary>
        static PartnerPropertiesDetail()
        {
            PartnerPropertiesDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPropertiesDetail, System.Guid> { Name = "PartnerPropertiesDetailId", PrimaryKey = true });
            // The foreign key names "PartnerProperty" as its navigation. The column name
            // PartnerPropertiesId is the same as the parent's primary key property.
            PartnerPropertiesIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPropertiesDetail, System.Guid> { Name = "PartnerPropertiesId", ForeignKeyReference = "PartnerProperty" });
            StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPropertiesDetail, System.String> { Name = "Status" });
            ActionTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPropertiesDetail, System.String> { Name = "ActionType" });
            // Only RequestProperties and ResponseProperties may be null. Status and ActionType are
            // registered without CanBeNull.
            RequestPropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPropertiesDetail, System.String> { Name = "RequestProperties", CanBeNull = true });
            ResponsePropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPropertiesDetail, System.String> { Name = "ResponseProperties", CanBeNull = true });
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPropertiesDetail, System.DateTime> { Name = "CreatedDate" });
            PartnerPropertyPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<PartnerPropertiesDetail, PartnerProperty> { Name = "PartnerProperty", InverseProperty = "", Direction = QueryDirection.Both });
            _Initialize();
        }

        /// <summary>
        /// Called once from the static constructor after every registration.
        /// </summary>
        internal static void _Initialize() 
        {
			EntityRelations.Initialize();
        }

        [PrimaryKey]
        public System.Guid PartnerPropertiesDetailId
        {
            get
            {
                return (System.Guid)GetValue(PartnerPropertiesDetailIdPropertyMetadata);
            }
            set
            {
                SetValue(PartnerPropertiesDetailIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Links each detail to a PartnerProperty by key. Many details may share one
        /// PartnerPropertiesId, which is why the parent holds a list.
        /// </summary>
        [ForeignKey(typeof(PartnerProperty), "PartnerPropertiesId", "PartnerProperty", Name="FK_PartnerPropertiesDetails_PartnerProperties")]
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

        /// <summary>
        /// Status is limited to 100 characters. ActionType, below, allows 255.
        /// </summary>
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
        public System.String ActionType
        {
            get
            {
                return (System.String)GetValue(ActionTypePropertyMetadata);
            }
            set
            {
                SetValue(ActionTypePropertyMetadata, value);
            }
        }

        /// <summary>
        /// No MaxLength attribute is applied, unlike Status and ActionType, so no length limit is
        /// declared here for the request text.
        /// </summary>
        public System.String RequestProperties
        {
            get
            {
                return (System.String)GetValue(RequestPropertiesPropertyMetadata);
            }
            set
            {
                SetValue(RequestPropertiesPropertyMetadata, value);
            }
        }

        public System.String ResponseProperties
        {
            get
            {
                // A null result is possible, since this property was registered with CanBeNull.
                return (System.String)GetValue(ResponsePropertiesPropertyMetadata);
            }
            set
            {
                SetValue(ResponsePropertiesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Serialized with DateTimeKind.Utc, so CreatedDate should be set as a UTC time.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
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

        /// <summary>
        /// Scalar navigation to the parent PartnerProperty, resolved through PartnerPropertiesId.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public PartnerProperty PartnerProperty
        {
            get
            {
                return (PartnerProperty)GetValue(PartnerPropertyPropertyMetadata);
            }
            set
            {
                SetValue(PartnerPropertyPropertyMetadata, value);
            }
        }


    }
}
