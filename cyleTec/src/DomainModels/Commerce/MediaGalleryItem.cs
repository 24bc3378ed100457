/*
 * Defines one item of a media gallery as an EntityBase subclass that keeps no fields of its own.
 * Each column and the MediaGallery link has a static EntityProperty descriptor registered with
 * EntityMetadata. Every property accessor passes its descriptor to the inherited GetValue or
 * SetValue. C# runs these static field initializers in declaration order before the static
 * constructor body, so every descriptor exists before _Initialize sets up relations and names
 * SyncTime and IsDeleted as the synchronization and logical-delete columns.
 */
using Intersoft.Fensalix;
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// An instance carries values only through the descriptors below, so adding a column takes both
    /// a registered descriptor and a property that reads and writes through it.
    /// </summary>
    public class MediaGalleryItem : EntityBase
    {
        /// <summary>
        /// Among the data descriptors, the second boolean flag is true only here, matching the
        /// [PrimaryKey] property. The first flag is true only on StartDate, EndDate, Properties and
        /// SyncTime.
        /// </summary>
        public static EntityProperty MediaGalleryItemIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, System.Guid>("MediaGalleryItemId", false, true, false, "", "", null));

        /// <summary>
        /// The fifth argument names the MediaGallery navigation property, the same name the
        /// ForeignKey attribute on MediaGalleryId passes as its third argument.
        /// </summary>
        public static EntityProperty MediaGalleryIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, System.Guid>("MediaGalleryId", false, false, false, "MediaGallery", "", null));

        public static EntityProperty UrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, System.String>("Url", false, false, false, "", "", null));

        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, System.String>("Type", false, false, false, "", "", null));

        /// <summary>
        /// Typed Nullable&lt;DateTime&gt;, so the getter's cast turns a stored null into a value
        /// whose HasValue is false instead of throwing.
        /// </summary>
        public static EntityProperty StartDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, Nullable<System.DateTime>>("StartDate", true, false, false, "", "", null));

        public static EntityProperty EndDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, Nullable<System.DateTime>>("EndDate", true, false, false, "", "", null));

        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, System.String>("Properties", true, false, false, "", "", null));

        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, System.Boolean>("IsActive", false, false, false, "", "", null));

        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, System.DateTime>("CreatedDate", false, false, false, "", "", null));

        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, System.String>("CreatedBy", false, false, false, "", "", null));

        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, System.DateTime>("ModifiedDate", false, false, false, "", "", null));

        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, System.String>("ModifiedBy", false, false, false, "", "", null));

        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null));

        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, System.Boolean>("IsDeleted", false, false, false, "", "", null));

        /// <summary>
        /// The value is stored as a raw byte array; the MaxLength(8) attribute on its property
        /// declares an eight-byte limit.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MediaGalleryItem, System.Byte[]>("Timestamp", false, false, false, "", "", null));

        /// <summary>
        /// This descriptor is declared after every data descriptor, and static initializers run top
        /// to bottom. It describes a single related MediaGallery in the Forward direction, where
        /// ModifierGroup's list navigations use Reverse.
        /// </summary>
        public static EntityProperty MediaGalleryPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<MediaGalleryItem, MediaGallery>("MediaGallery", false, "", QueryDirection.Forward));

        /// <summary>
        /// C# runs this once, after the descriptor fields above are initialized and before the
        /// first instance or static member access, so _Initialize always finds the descriptors
        /// already registered.
        /// </summary>
        static MediaGalleryItem()
        {
            _Initialize();
        }

        /// <summary>
        /// Marked new, so it hides rather than overrides any inherited _Initialize. Static methods
        /// are not virtual, so this body runs only when called through this type, as the static
        /// constructor does.
        /// </summary>
        internal static new void _Initialize()
        {
            // Relation setup runs first, before the per-type column roles below are registered.
            EntityRelations.Initialize();
            // The column names here are string literals, so renaming the SyncTime or IsDeleted
            // property means changing these calls to match.
            EntityMetadata.RegisterSynchronizationProperty(typeof(MediaGalleryItem), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(MediaGalleryItem), "IsDeleted");
        }

        [PrimaryKey()]
        public System.Guid MediaGalleryItemId
        {
            get
            {
                // The cast unboxes, so the stored value must be a boxed Guid; a stored null would
                // throw NullReferenceException rather than yield Guid.Empty.
                return ((System.Guid)(this.GetValue(MediaGalleryItem.MediaGalleryItemIdPropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.MediaGalleryItemIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Ties this column to MediaGallery through the MediaGallery navigation under the
        /// constraint name FK_MediaGalleryItem_MediaGallery. Because the type is a non-nullable
        /// Guid, every item holds some gallery key, though Guid.Empty can still be assigned.
        /// </summary>
        [ForeignKey(typeof(cyleTec.DomainModels.Commerce.MediaGallery), "MediaGalleryId", "MediaGallery", Name = "FK_MediaGalleryItem_MediaGallery")]
        public System.Guid MediaGalleryId
        {
            get
            {
                return ((System.Guid)(this.GetValue(MediaGalleryItem.MediaGalleryIdPropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.MediaGalleryIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Declares a limit of 255 characters; the setter itself stores any string it is given.
        /// </summary>
        [MaxLength(255)]
        public System.String Url
        {
            get
            {
                return ((System.String)(this.GetValue(MediaGalleryItem.UrlPropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.UrlPropertyMetadata, value);
            }
        }

        [MaxLength(50)]
        public System.String Type
        {
            get
            {
                return ((System.String)(this.GetValue(MediaGalleryItem.TypePropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.TypePropertyMetadata, value);
            }
        }

        /// <summary>
        /// No check orders StartDate before EndDate; either may be null, and any pair is stored as
        /// given.
        /// </summary>
        public Nullable<System.DateTime> StartDate
        {
            get
            {
                return ((Nullable<System.DateTime>)(this.GetValue(MediaGalleryItem.StartDatePropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.StartDatePropertyMetadata, value);
            }
        }

        public Nullable<System.DateTime> EndDate
        {
            get
            {
                return ((Nullable<System.DateTime>)(this.GetValue(MediaGalleryItem.EndDatePropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.EndDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Free text with no MaxLength, unlike Url and Type.
        /// </summary>
        public System.String Properties
        {
            get
            {
                return ((System.String)(this.GetValue(MediaGalleryItem.PropertiesPropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.PropertiesPropertyMetadata, value);
            }
        }

        public System.Boolean IsActive
        {
            get
            {
                return ((System.Boolean)(this.GetValue(MediaGalleryItem.IsActivePropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.IsActivePropertyMetadata, value);
            }
        }

        /// <summary>
        /// DateTimeSerialization marks this value as UTC for serialization; the setter does no
        /// conversion of its own.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            get
            {
                return ((System.DateTime)(this.GetValue(MediaGalleryItem.CreatedDatePropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.CreatedDatePropertyMetadata, value);
            }
        }

        [MaxLength(255)]
        public System.String CreatedBy
        {
            get
            {
                return ((System.String)(this.GetValue(MediaGalleryItem.CreatedByPropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.CreatedByPropertyMetadata, value);
            }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            get
            {
                return ((System.DateTime)(this.GetValue(MediaGalleryItem.ModifiedDatePropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.ModifiedDatePropertyMetadata, value);
            }
        }

        [MaxLength(255)]
        public System.String ModifiedBy
        {
            get
            {
                return ((System.String)(this.GetValue(MediaGalleryItem.ModifiedByPropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.ModifiedByPropertyMetadata, value);
            }
        }

        /// <summary>
        /// _Initialize registers this as the synchronization property, and it is tagged UTC like
        /// the audit dates.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public Nullable<System.DateTime> SyncTime
        {
            get
            {
                return ((Nullable<System.DateTime>)(this.GetValue(MediaGalleryItem.SyncTimePropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.SyncTimePropertyMetadata, value);
            }
        }

        /// <summary>
        /// _Initialize registers this as the logical-delete property of the type.
        /// </summary>
        public System.Boolean IsDeleted
        {
            get
            {
                return ((System.Boolean)(this.GetValue(MediaGalleryItem.IsDeletedPropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.IsDeletedPropertyMetadata, value);
            }
        }

        [MaxLength(8)]
        public System.Byte[] Timestamp
        {
            get
            {
                return ((System.Byte[])(this.GetValue(MediaGalleryItem.TimestampPropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.TimestampPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Holds the related MediaGallery object, while MediaGalleryId carries the key for the same
        /// link.
        /// </summary>
        [NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Scalar)]
        public MediaGallery MediaGallery
        {
            get
            {
                return ((MediaGallery)(this.GetValue(MediaGalleryItem.MediaGalleryPropertyMetadata)));
            }
            set
            {
                this.SetValue(MediaGalleryItem.MediaGalleryPropertyMetadata, value);
            }
        }
    }
}
