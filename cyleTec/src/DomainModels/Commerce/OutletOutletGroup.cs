/*
 * Defines a link entity that assigns one outlet to one outlet group. Alongside the link it carries
 * audit fields, a sync time, a deleted flag and a row timestamp. The static constructor registers
 * the twelve properties: ten columns and two scalar navigations. It then calls _Initialize so
 * relation setup sees all of them. Each accessor goes through GetValue/SetValue with the matching
 * static metadata, so reads and writes depend on that registration having run. The row has its own
 * Guid key rather than using the outlet/group pair as its key.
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
    /// Each row pairs an OutletId with an OutletGroupId. Both are plain Guid foreign keys, each
    /// with its own scalar navigation property.
    /// </summary>
    public class OutletOutletGroup : EntityBase
    {
        /// <summary>
        /// Static metadata handles used as keys by every accessor below. They are assigned once by
        /// the static constructor and are the same for all instances.
        /// </summary>
        public static EntityProperty OutletOutletGroupIdPropertyMetadata;
        public static EntityProperty OutletIdPropertyMetadata;
        public static EntityProperty OutletGroupIdPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty OutletGroupPropertyMetadata;
        public static EntityProperty OutletPropertyMetadata;

        /// <summary>
        /// Runs once before any instance or static member is used. All registrations happen first
        /// and _Initialize runs last, so relation setup sees every property.
        /// </summary>
        static OutletOutletGroup()
        {
            // The surrogate key is the only property flagged PrimaryKey. Two rows for the same
            // outlet and group differ only by this Guid.
            OutletOutletGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletOutletGroup, System.Guid> { Name = "OutletOutletGroupId", PrimaryKey = true });
            // ForeignKeyReference names the navigation property ("Outlet", "OutletGroup") that
            // each key column backs. It pairs with the ForeignKey attributes on the properties
            // below.
            OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletOutletGroup, System.Guid> { Name = "OutletId", ForeignKeyReference = "Outlet" });
            OutletGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletOutletGroup, System.Guid> { Name = "OutletGroupId", ForeignKeyReference = "OutletGroup" });
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletOutletGroup, System.String> { Name = "CreatedBy" });
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletOutletGroup, System.DateTime> { Name = "CreatedDate" });
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletOutletGroup, System.String> { Name = "ModifiedBy" });
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletOutletGroup, System.DateTime> { Name = "ModifiedDate" });
            // SyncTime is the only nullable property in this entity. All the other value columns
            // are registered without CanBeNull.
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletOutletGroup, Nullable<System.DateTime>> { Name = "SyncTime", CanBeNull = true });
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletOutletGroup, System.Boolean> { Name = "IsDeleted" });
            // Timestamp is held as a byte array. The MaxLength(8) attribute on its property limits
            // it to eight bytes.
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletOutletGroup, System.Byte[]> { Name = "Timestamp" });
            OutletGroupPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OutletOutletGroup, OutletGroup> { Name = "OutletGroup", InverseProperty = "", Direction = QueryDirection.Both });
            OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OutletOutletGroup, Outlet> { Name = "Outlet", InverseProperty = "", Direction = QueryDirection.Both });
            _Initialize();
        }

        /// <summary>
        /// Called only from the static constructor, after every EntityProperty of this type is
        /// registered.
        /// </summary>
        internal static void _Initialize() 
        {
			EntityRelations.Initialize();
        }

        [PrimaryKey]
        public System.Guid OutletOutletGroupId
        {
            get
            {
                // The stored value must be a Guid. A null object would throw when unboxed to Guid.
                return (System.Guid)GetValue(OutletOutletGroupIdPropertyMetadata);
            }
            set
            {
                SetValue(OutletOutletGroupIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// The attribute ties OutletId to Outlet's OutletId key and to the Outlet navigation
        /// property, under the named constraint.
        /// </summary>
        [ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name="FK_OutletOutletGroups_Outlets")]
        public System.Guid OutletId
        {
            get
            {
                return (System.Guid)GetValue(OutletIdPropertyMetadata);
            }
            set
            {
                SetValue(OutletIdPropertyMetadata, value);
            }
        }

        [ForeignKey(typeof(OutletGroup), "OutletGroupId", "OutletGroup", Name="FK_OutletOutletGroups_OutletGroups")]
        public System.Guid OutletGroupId
        {
            get
            {
                return (System.Guid)GetValue(OutletGroupIdPropertyMetadata);
            }
            set
            {
                SetValue(OutletGroupIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// CreatedBy and ModifiedBy are strings limited to 255 characters by MaxLength.
        /// </summary>
        [MaxLength(255)]
        public System.String CreatedBy
        {
            get
            {
                return (System.String)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Serialized with DateTimeKind.Utc. Values assigned here are therefore expected to be UTC
        /// times, so their serialized form is not shifted.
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

        [MaxLength(255)]
        public System.String ModifiedBy
        {
            get
            {
                return (System.String)GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                SetValue(ModifiedByPropertyMetadata, value);
            }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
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

        [DateTimeSerialization(DateTimeKind.Utc)]
        public Nullable<System.DateTime> SyncTime
        {
            get
            {
                // Casting null to Nullable<DateTime> yields null, so a row that was never synced
                // reads back as null.
                return (Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }

        /// <summary>
        /// A non-nullable bool. The read needs a stored Boolean, because unboxing null to bool
        /// throws.
        /// </summary>
        public System.Boolean IsDeleted
        {
            get
            {
                return (System.Boolean)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }

        [MaxLength(8)]
        public System.Byte[] Timestamp
        {
            get
            {
                // Returns the stored array itself, so changing its elements changes the value this
                // entity holds.
                return (System.Byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Scalar navigation to the group, resolved through OutletGroupId as declared by that
        /// property's ForeignKey attribute.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public OutletGroup OutletGroup
        {
            get
            {
                return (OutletGroup)GetValue(OutletGroupPropertyMetadata);
            }
            set
            {
                SetValue(OutletGroupPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Scalar navigation to the outlet, resolved through OutletId.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public Outlet Outlet
        {
            get
            {
                return (Outlet)GetValue(OutletPropertyMetadata);
            }
            set
            {
                SetValue(OutletPropertyMetadata, value);
            }
        }


    }
}
