/*
 * Describes a product image as a framework entity whose values live in the base class's property
 * store. Each public static EntityProperty is registered once with EntityMetadata, and every
 * property getter and setter goes through GetValue or SetValue with that same descriptor. The
 * static constructor then marks SyncTime as the synchronization field and IsDeleted as the
 * logical-delete flag. ProductId links each image to a Product, which is also exposed through the
 * Product navigation property. ResolvedUrl turns the stored Url into a displayable address, using
 * the resources location from settings resolved from the application container and falling back to
 * a placeholder image name.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductImage : EntityBase
    {
#pragma warning disable 169

        /// <summary>
        /// Descriptors are static fields, so each column has one shared instance used by both the
        /// framework and the property accessors below. The name strings given here are the ones
        /// _Initialize refers to.
        /// </summary>
        public static EntityProperty ProductImageIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, Guid>("ProductImageId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// The fifth argument, Product, names the same relation as the navigation descriptor at the
        /// end of this list and as the ForeignKey attribute on ProductId.
        /// </summary>
        public static EntityProperty ProductIdPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, Guid>("ProductId", false, false, false, "Product", "", null, true, false, false));
        public static EntityProperty UrlPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, System.String>("Url", false, false, false, "", "", null, true, false, false));
        public static EntityProperty IsDefaultPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, bool>("IsDefault", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty SyncTimePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
        public static EntityProperty TypePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, System.String>("Type", true, false, false, "", "", null, true, false, false));
        public static EntityProperty PositionPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, int?>("Position", true, false, false, "", "", null, true, false, false));
        public static EntityProperty IsDeletedPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TimestampPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        public static EntityProperty PropertiesPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, System.String>("Properties", true, false, false, "", "", null, true, false, false));
        public static EntityProperty AltTextPropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<ProductImage, System.String>("AltText", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// This is a navigation descriptor rather than a data column. QueryDirection.Down pairs
        /// with the Downstream attribute on the Product property.
        /// </summary>
        public static EntityProperty ProductPropertyMetadata =
            EntityMetadata.Register(new NavigationScalarEntityProperty<ProductImage, Product>("Product", false, "", QueryDirection.Down));
#pragma warning restore 169

        /// <summary>
        /// C# runs every static field initializer above before this body, so all descriptors
        /// already exist when _Initialize registers SyncTime and IsDeleted.
        /// </summary>
        static ProductImage()
        {
            _Initialize();
        }

        /// <summary>
        /// These registrations refer to properties only by name string, so renaming SyncTime or
        /// IsDeleted means changing these literals as well.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();

            EntityMetadata.RegisterSynchronizationProperty(typeof(ProductImage), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(ProductImage), "IsDeleted");
        }

        [PrimaryKey]
        public System.Guid ProductImageId
        {
            get { return (System.Guid)GetValue(ProductImageIdPropertyMetadata); }
            set { SetValue(ProductImageIdPropertyMetadata, value); }
        }

        [ForeignKey(typeof(Product), "ProductId", "Product", Name = "FK_ProductImages_Products")]
        public System.Guid ProductId
        {
            get { return (System.Guid)GetValue(ProductIdPropertyMetadata); }
            set { SetValue(ProductIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Holds either an absolute address or a path relative to the store's resources location;
        /// ResolvedUrl decides which.
        /// </summary>
        [MaxLength(255)]
        public string Url
        {
            get { return (string)GetValue(UrlPropertyMetadata); }
            set { SetValue(UrlPropertyMetadata, value); }
        }

        public bool IsDefault
        {
            get { return (bool)GetValue(IsDefaultPropertyMetadata); }
            set { SetValue(IsDefaultPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime? SyncTime
        {
            get { return (System.DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string Type
        {
            get { return (string)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        public int? Position
        {
            get { return (int?)GetValue(PositionPropertyMetadata); }
            set { SetValue(PositionPropertyMetadata, value); }
        }

        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string AltText
        {
            get { return (string)GetValue(AltTextPropertyMetadata); }
            set { SetValue(AltTextPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Downstream)]
        public Product Product
        {
            get { return (Product)GetValue(ProductPropertyMetadata); }
            set { SetValue(ProductPropertyMetadata, value); }
        }

        /// <summary>
        /// Resolved from the container on every access with no caching, so each read of this
        /// property in ResolvedUrl performs a fresh lookup.
        /// </summary>
        [IgnoreDataMember]
        private CommerceAppSettings Settings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// Excluded from serialization and recomputed on every read from Url and the current
        /// settings, so changing either is reflected immediately.
        /// </summary>
        [IgnoreDataMember]
        public string ResolvedUrl
        {
            get
            {
                // A null or empty Url skips all settings lookups and falls through to the
                // placeholder at the end.
                if (!string.IsNullOrEmpty(Url))
                {
                    // Any Url beginning with http, including https, is treated as absolute and
                    // returned unchanged, with no store prefix.
                    if (Url.StartsWith("http"))
                    {
                        // we have an absolute url
                        return Url;
                    }
                    else
                    {
                        // Without server settings there is no resources location to prefix, so the
                        // placeholder name is returned instead of a partial path.
                        if (Settings.GeneralSettings.ServerSettings == null)
                            return "square_placeholder.png";

                        var storeResourcesLocation = Settings.GeneralSettings.ServerSettings.ResourcesUrl;
                        
                        if (Settings.GeneralSettings.ServerSettings == null)
                            return "square_placeholder.png";
                        
                        // The separators are added here. For example, ResourcesUrl R,
                        // StoreIdFormatted S and Url images/a.png give R/S/images/a.png. A
                        // ResourcesUrl ending in a slash would therefore yield a doubled slash.
                        return storeResourcesLocation + @"/" + Settings.StoreIdFormatted + @"/" + Url;
                    }
                }
                else
                {
                    // The same placeholder name is returned for every fallback case, so callers
                    // see one value whether Url is missing or settings are absent.
                    return "square_placeholder.png";
                }
            }
        }
    }
}
