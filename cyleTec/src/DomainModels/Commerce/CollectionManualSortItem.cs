/*
 * Defines a stored entity whose two Guid keys, CollectionId and CollectionManualSortId, together
 * make up its primary key, so the key allows one item per pair of collection and manual sort; each
 * item holds an integer Position and a free-form Properties string. The static constructor
 * registers one EntityProperty per column and per navigation property with EntityMetadata. It then
 * calls _Initialize, which sets up relations and names SyncTime and IsDeleted by string. Every
 * instance property reads and writes through GetValue and SetValue keyed by those static fields,
 * and the static constructor fills them before any instance member can run.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce {
    public class CollectionManualSortItem : EntityBase {

        //*** Property Metadata Declarations

        public static EntityProperty CollectionIdPropertyMetadata;
        public static EntityProperty CollectionManualSortIdPropertyMetadata;
        public static EntityProperty PositionPropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;

        //*** Navigational Property Metadata Declarations

        public static EntityProperty CollectionManualSortPropertyMetadata;
        public static EntityProperty CollectionPropertyMetadata;

        //*** Static Constructor

        static CollectionManualSortItem() {
            // In these registrations the third argument is true only for the two [PrimaryKey]
            // properties. The fifth names the navigation property that the key backs, matching the
            // ForeignKey attributes below. The second is true only for Properties and the Nullable
            // SyncTime.
            CollectionIdPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionManualSortItem, Guid>("CollectionId", false, true, false, "Collection", "",null, true, false, false)) as EntityProperty);
            CollectionManualSortIdPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionManualSortItem, Guid>("CollectionManualSortId", false, true, false, "CollectionManualSort", "", null, true, false, false)) as EntityProperty);
            PositionPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionManualSortItem, System.Int32>("Position", false, false, false, "", "", null, true, false, false)) as EntityProperty);
            PropertiesPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionManualSortItem, System.String>("Properties", true, false, false, "", "", null, true, false, false)) as EntityProperty);
            CreatedByPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionManualSortItem, System.String>("CreatedBy", false, false, false, "", "",null, true, false, false)) as EntityProperty);
            CreatedDatePropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionManualSortItem, System.DateTime>("CreatedDate", false, false, false, "", "",null, true, false, false)) as EntityProperty);
            ModifiedByPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionManualSortItem, System.String>("ModifiedBy", false, false, false, "", "",null, true, false, false)) as EntityProperty);
            ModifiedDatePropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionManualSortItem, System.DateTime>("ModifiedDate", false, false, false, "", "",null, true, false, false)) as EntityProperty);
            // IsDeleted is registered here as an ordinary Boolean column; it becomes the
            // logical-delete flag only through the string passed in _Initialize.
            IsDeletedPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionManualSortItem, System.Boolean>("IsDeleted", false, false, false, "", "",null, true, false, false)) as EntityProperty);
            SyncTimePropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionManualSortItem, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "",null, true, false, false)) as EntityProperty);
            // Timestamp is a byte array capped at 8 bytes by the MaxLength attribute on its
            // property.
            TimestampPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionManualSortItem, System.Byte[]>("Timestamp", false, false, false, "", "",null, true, false, false)) as EntityProperty);

            //*** Navigational Property Metadata Registration

            CollectionManualSortPropertyMetadata = EntityMetadata.Register((new NavigationScalarEntityProperty<CollectionManualSortItem, CollectionManualSort>("CollectionManualSort", false,	"", QueryDirection.Backward)));
            // Both navigation properties use QueryDirection.Backward. Their names must stay equal
            // to the fifth-argument strings of the two key registrations above, because only those
            // strings connect each key to its navigation property.
            CollectionPropertyMetadata = EntityMetadata.Register((new NavigationScalarEntityProperty<CollectionManualSortItem, Collection>("Collection", false,	"", QueryDirection.Backward)));

            //*** Entity Initialization

            _Initialize();
        }

        //*** Entity Initialization

        internal static void _Initialize() {

            // Here _Initialize runs only after every EntityProperty above has been registered, so
            // the names passed below already refer to registered properties. Being internal, it
            // can also be called from elsewhere in the assembly.
            EntityRelations.Initialize();

            // The property is found by the string "SyncTime", so renaming SyncTime or its
            // registration without changing this string breaks the link.
            EntityMetadata.RegisterSynchronizationProperty(typeof(CollectionManualSortItem), "SyncTime");
            // The same string coupling applies to "IsDeleted".
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(CollectionManualSortItem), "IsDeleted");

        }

        //******  CollectionId DataEntityProperty

		[PrimaryKey]
		[ForeignKey(typeof(Collection), "CollectionId", "Collection", Name = "FK_CollectionManualSortItems_Collections")]
        public System.Guid CollectionId {
            // The cast unboxes to a non-nullable Guid, so a null from GetValue would throw here,
            // unlike the Nullable SyncTime getter.
            get { return (System.Guid)GetValue(CollectionIdPropertyMetadata); }
            set { SetValue(CollectionIdPropertyMetadata, value); }
        }

        //******  CollectionManualSortId DataEntityProperty

		[PrimaryKey]
		[ForeignKey(typeof(CollectionManualSort), "CollectionManualSortId", "CollectionManualSort", Name = "FK_CollectionManualSortItems_CollectionManualSorts")]
        public System.Guid CollectionManualSortId {
            get { return (System.Guid)GetValue(CollectionManualSortIdPropertyMetadata); }
            set { SetValue(CollectionManualSortIdPropertyMetadata, value); }
        }

        //******  Position DataEntityProperty

        public System.Int32 Position {
            // Any int reaches SetValue, including negatives and values repeated across items;
            // nothing in this class checks or renumbers Position.
            get { return (System.Int32)GetValue(PositionPropertyMetadata); }
            set { SetValue(PositionPropertyMetadata, value); }
        }

        //******  Properties DataEntityProperty

        public System.String Properties {
            // Unlike CreatedBy and ModifiedBy, Properties carries no MaxLength attribute, so its
            // length is not limited by this class.
            get { return (System.String)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        //******  CreatedBy DataEntityProperty

		[MaxLength (255)]
        public System.String CreatedBy {
            get { return (System.String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        //******  CreatedDate DataEntityProperty

		[DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime CreatedDate {
            // DateTimeSerialization marks the value as UTC for serialization; the setter passes
            // the DateTime through unchanged without converting its Kind.
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        //******  ModifiedBy DataEntityProperty

		[MaxLength (255)]
        public System.String ModifiedBy {
            get { return (System.String)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        //******  ModifiedDate DataEntityProperty

		[DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime ModifiedDate {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        //******  IsDeleted DataEntityProperty

        public System.Boolean IsDeleted {
            get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        //******  SyncTime DataEntityProperty

		[DateTimeSerialization(DateTimeKind.Utc)]
        public System.Nullable<System.DateTime> SyncTime {
            // Nullable, so a null from GetValue yields null instead of throwing.
            get { return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        //******  Timestamp DataEntityProperty

		[MaxLength (8)]
        public System.Byte[] Timestamp {
            get { return (System.Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        //******  CollectionManualSort NavigationProperty

		[NavigationProperty(NavigationPropertyType.Scalar)]
        public CollectionManualSort CollectionManualSort {
            // A single related CollectionManualSort, matched on CollectionManualSortId per the
            // ForeignKey attribute; because this is a reference cast, a null from GetValue comes
            // back as null.
            get { return (CollectionManualSort)GetValue(CollectionManualSortPropertyMetadata); }
            set { SetValue(CollectionManualSortPropertyMetadata, value); }
        }

        //******  Collection NavigationProperty

		[NavigationProperty(NavigationPropertyType.Scalar)]
        public Collection Collection {
            // A single related Collection, matched on CollectionId; it shares that key column with
            // the composite primary key.
            get { return (Collection)GetValue(CollectionPropertyMetadata); }
            set { SetValue(CollectionPropertyMetadata, value); }
        }
    }
}
