/*
 * Defines a stored entry that belongs to one Collection through a non-nullable CollectionId. It
 * can also point to a product through ProductId, which feeds both a Product and a CompactProduct
 * reference, or to a second collection through FolderCollectionId. Folder display strings, a Name,
 * a short Type and an unlinked ParentCollectionProductId round it out. The static constructor
 * registers an EntityProperty for each column and navigation property, then _Initialize sets up
 * relations and names SyncTime and IsDeleted by string. All instance properties store values
 * through GetValue and SetValue keyed by those static fields.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce {
    public class CollectionProduct : EntityBase {

        //*** Property Metadata Declarations

        public static EntityProperty CollectionProductIdPropertyMetadata;
        public static EntityProperty CollectionIdPropertyMetadata;
        public static EntityProperty ProductIdPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty ExternalSyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty TypePropertyMetadata;
        public static EntityProperty ParentCollectionProductIdPropertyMetadata;
        public static EntityProperty FolderCollectionIdPropertyMetadata;
        public static EntityProperty FolderImageUrlPropertyMetadata;
        public static EntityProperty FolderColorPropertyMetadata;
        public static EntityProperty NamePropertyMetadata;

        //*** Navigational Property Metadata Declarations

        public static EntityProperty CollectionPropertyMetadata;
        public static EntityProperty ProductPropertyMetadata;
        public static EntityProperty CompactProductPropertyMetadata;
        public static EntityProperty FolderCollectionPropertyMetadata;

        //*** Static Constructor

        static CollectionProduct() {
            // The key is a single Guid: the third argument is true only here, matching the lone
            // [PrimaryKey]. CollectionId below is therefore a plain foreign key, and many entries
            // can share one collection.
            CollectionProductIdPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, Guid>("CollectionProductId", false, true, false, "", "", null, true, false, false)) as EntityProperty);
            CollectionIdPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, Guid>("CollectionId", false, false, false, "Collection", "", null, true, false, false)) as EntityProperty);
            // The fifth argument lists two navigation names, Product and CompactProduct, separated
            // by a comma, so one nullable column backs both references. The second argument is
            // true here, as it is for every Nullable registration in this file.
            ProductIdPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.Nullable<System.Guid>>("ProductId", true, false, false, "Product,CompactProduct", "", null, true, false, false)) as EntityProperty);
            CreatedByPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false)) as EntityProperty);
            CreatedDatePropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false)) as EntityProperty);
            ModifiedByPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false)) as EntityProperty);
            ModifiedDatePropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false)) as EntityProperty);
            SyncTimePropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false)) as EntityProperty);
            // ExternalSyncTime is registered the same way as SyncTime, but only "SyncTime" is
            // passed to RegisterSynchronizationProperty below, so this one gets no synchronization
            // role from this class.
            ExternalSyncTimePropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.Nullable<System.DateTime>>("ExternalSyncTime", true, false, false, "", "", null, true, false, false)) as EntityProperty);
            IsDeletedPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false)) as EntityProperty);
            TimestampPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false)) as EntityProperty);
            // Type is registered with the second argument false, like CreatedBy and ModifiedBy;
            // its values are limited only by the MaxLength of 20 on the property.
            TypePropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.String>("Type", false, false, false, "", "", null, true, false, false)) as EntityProperty);
            // Empty navigation and target strings and no ForeignKey attribute mean no relation or
            // navigation property is declared for this value here; it is a bare nullable Guid.
            ParentCollectionProductIdPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.Nullable<System.Guid>>("ParentCollectionProductId", true, false, false, "", "", null, true, false, false)) as EntityProperty);
            // The sixth argument is non-empty only here. It gives "CollectionId", the key name on
            // Collection, because that name differs from this property's name, matching the
            // ForeignKey attribute on FolderCollectionId. The other foreign keys have the same
            // name as their target key and leave it empty.
            FolderCollectionIdPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.Nullable<System.Guid>>("FolderCollectionId", true, false, false, "FolderCollection", "CollectionId", null, true, false, false)) as EntityProperty);
            FolderImageUrlPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.String>("FolderImageUrl", true, false, false, "", "", null, true, false, false)) as EntityProperty);
            FolderColorPropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.String>("FolderColor", true, false, false, "", "", null, true, false, false)) as EntityProperty);
            NamePropertyMetadata = EntityMetadata.Register((new DataEntityProperty<CollectionProduct, System.String>("Name", true, false, false, "", "", null, true, false, false)) as EntityProperty);

            //*** Navigational Property Metadata Registration

            CollectionPropertyMetadata = EntityMetadata.Register((new NavigationScalarEntityProperty<CollectionProduct, Collection>("Collection", false,	"", QueryDirection.Ascending)));
            ProductPropertyMetadata = EntityMetadata.Register((new NavigationScalarEntityProperty<CollectionProduct, Product>("Product", false,	"", QueryDirection.Ascending)));
            CompactProductPropertyMetadata = EntityMetadata.Register((new NavigationScalarEntityProperty<CollectionProduct, CompactProduct>("CompactProduct", false,	"", QueryDirection.Ascending)));
            FolderCollectionPropertyMetadata = EntityMetadata.Register((new NavigationScalarEntityProperty<CollectionProduct, Collection>("FolderCollection", false,	"", QueryDirection.Ascending)));

            //*** Entity Initialization

            _Initialize();
        }

        //*** Entity Initialization

        internal static void _Initialize() {

            // Runs after all registrations above, so the names passed below already match
            // registered properties.
            EntityRelations.Initialize();

            // The link is by string: renaming SyncTime or IsDeleted without changing these strings
            // breaks it.
            EntityMetadata.RegisterSynchronizationProperty(typeof(CollectionProduct), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(CollectionProduct), "IsDeleted");

        }

        //******  CollectionProductId DataEntityProperty

		[PrimaryKey]
        public System.Guid CollectionProductId {
            // The cast unboxes to a non-nullable Guid, so a null from GetValue would throw here.
            get { return (System.Guid)GetValue(CollectionProductIdPropertyMetadata); }
            set { SetValue(CollectionProductIdPropertyMetadata, value); }
        }

        //******  CollectionId DataEntityProperty

		[ForeignKey(typeof(Collection), "CollectionId", "Collection", Name = "FK_CollectionProducts_Collections")]
        public System.Guid CollectionId {
            // Non-nullable, so every entry carries a collection key, and the same unboxing rule as
            // CollectionProductId applies.
            get { return (System.Guid)GetValue(CollectionIdPropertyMetadata); }
            set { SetValue(CollectionIdPropertyMetadata, value); }
        }

        //******  ProductId DataEntityProperty

		[ForeignKey(typeof(Product), "ProductId", "Product", Name = "FK_CollectionProducts_Products")]
		[ForeignKey(typeof(CompactProduct), "ProductId", "CompactProduct", Name = "FK_CollectionProducts_CompactProducts")]
        public System.Nullable<System.Guid> ProductId {
            // The cast is to Nullable<Guid>, so a null from GetValue yields null instead of
            // throwing. Product and CompactProduct both read this one value.
            get { return (System.Nullable<System.Guid>)GetValue(ProductIdPropertyMetadata); }
            set { SetValue(ProductIdPropertyMetadata, value); }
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

        //******  SyncTime DataEntityProperty

		[DateTimeSerialization(DateTimeKind.Utc)]
        public System.Nullable<System.DateTime> SyncTime {
            get { return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        //******  ExternalSyncTime DataEntityProperty

		[DateTimeSerialization(DateTimeKind.Utc)]
        public System.Nullable<System.DateTime> ExternalSyncTime {
            // Serialized as UTC like SyncTime; the setter does not convert the Kind.
            get { return (System.Nullable<System.DateTime>)GetValue(ExternalSyncTimePropertyMetadata); }
            set { SetValue(ExternalSyncTimePropertyMetadata, value); }
        }

        //******  IsDeleted DataEntityProperty

        public System.Boolean IsDeleted {
            get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        //******  Timestamp DataEntityProperty

		[MaxLength (8)]
        public System.Byte[] Timestamp {
            get { return (System.Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        //******  Type DataEntityProperty

		[MaxLength (20)]
        public System.String Type {
            // Free text of up to 20 characters; this class does not restrict it to a fixed set of
            // values.
            get { return (System.String)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        //******  ParentCollectionProductId DataEntityProperty

        public System.Nullable<System.Guid> ParentCollectionProductId {
            get { return (System.Nullable<System.Guid>)GetValue(ParentCollectionProductIdPropertyMetadata); }
            set { SetValue(ParentCollectionProductIdPropertyMetadata, value); }
        }

        //******  FolderCollectionId DataEntityProperty

		[ForeignKey(typeof(Collection), "CollectionId", "FolderCollection", Name = "FK_CollectionProducts_Collections1")]
        public System.Nullable<System.Guid> FolderCollectionId {
            // Nullable, so an entry can have no folder collection; the ForeignKey attribute maps
            // it onto Collection's CollectionId.
            get { return (System.Nullable<System.Guid>)GetValue(FolderCollectionIdPropertyMetadata); }
            set { SetValue(FolderCollectionIdPropertyMetadata, value); }
        }

        //******  FolderImageUrl DataEntityProperty

		[MaxLength (255)]
        public System.String FolderImageUrl {
            // Stored as a string of up to 255 characters; it is not parsed or checked as a URL
            // here.
            get { return (System.String)GetValue(FolderImageUrlPropertyMetadata); }
            set { SetValue(FolderImageUrlPropertyMetadata, value); }
        }

        //******  FolderColor DataEntityProperty

		[MaxLength (50)]
        public System.String FolderColor {
            // Limited to 50 characters; the string format is not validated in this class.
            get { return (System.String)GetValue(FolderColorPropertyMetadata); }
            set { SetValue(FolderColorPropertyMetadata, value); }
        }

        //******  Name DataEntityProperty

		[MaxLength (255)]
        public System.String Name {
            // Nullable per its registration and capped at 255 characters.
            get { return (System.String)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        //******  Collection NavigationProperty

		[NavigationProperty(NavigationPropertyType.Scalar)]
        public Collection Collection {
            get { return (Collection)GetValue(CollectionPropertyMetadata); }
            set { SetValue(CollectionPropertyMetadata, value); }
        }

        //******  Product NavigationProperty

		[NavigationProperty(NavigationPropertyType.Scalar)]
        public Product Product {
            // Reads the Product reached through ProductId; this is a reference cast, so a null
            // from GetValue passes through.
            get { return (Product)GetValue(ProductPropertyMetadata); }
            set { SetValue(ProductPropertyMetadata, value); }
        }

        //******  CompactProduct NavigationProperty

		[NavigationProperty(NavigationPropertyType.Scalar)]
        public CompactProduct CompactProduct {
            // Shares ProductId with Product, so both references resolve from the same key value.
            get { return (CompactProduct)GetValue(CompactProductPropertyMetadata); }
            set { SetValue(CompactProductPropertyMetadata, value); }
        }

        //******  FolderCollection NavigationProperty

		[NavigationProperty(NavigationPropertyType.Scalar)]
        public Collection FolderCollection {
            // The second reference to Collection, resolved through FolderCollectionId rather than
            // CollectionId, so it can name a different collection from Collection.
            get { return (Collection)GetValue(FolderCollectionPropertyMetadata); }
            set { SetValue(FolderCollectionPropertyMetadata, value); }
        }
    }
}
