using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

using NEW = System;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// Represents a row in the MobileApp table.
    /// </summary>
    public class MobileApp : EntityBase
	{
    
        /// <summary>
        /// Identifies the <see cref="MobileAppId"/> property.
        /// </summary>
        public static EntityProperty MobileAppIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileApp, Guid>("MobileAppId", false, true));
        
        /// <summary>
        /// Identifies the <see cref="Name"/> property.
        /// </summary>
        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileApp, string>("Name", false));
        
        /// <summary>
        /// Identifies the <see cref="PackageName"/> property.
        /// </summary>
        public static EntityProperty PackageNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileApp, string>("PackageName", false));
        
        /// <summary>
        /// Identifies the <see cref="CreatedDate"/> property.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileApp, DateTime>("CreatedDate", false));
        
        /// <summary>
        /// Identifies the <see cref="CreatedBy"/> property.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileApp, string>("CreatedBy", false));
        
        /// <summary>
        /// Identifies the <see cref="ModifiedDate"/> property.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileApp, DateTime>("ModifiedDate", false));
        
        /// <summary>
        /// Identifies the <see cref="ModifiedBy"/> property.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileApp, string>("ModifiedBy", false));
        
        /// <summary>
        /// Identifies the <see cref="IsDeleted"/> property.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileApp, bool>("IsDeleted", false));
        
        /// <summary>
        /// Identifies the <see cref="Properties"/> property.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileApp, string>("Properties", false));
        
        /// <summary>
        /// Identifies the <see cref="MobileAppUpdates"/> property.
        /// </summary>
        public static EntityProperty MobileAppUpdatesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<MobileApp, RelatedList<MobileAppUpdate>>("MobileAppUpdates", false));


        /// <summary>
        /// Runs once before any instance is built, so the relation setup below exists before the
        /// first MobileApp is created or loaded.
        /// </summary>
        static MobileApp()
        {
            // Relations are registered here rather than per instance; MobileAppUpdate and
            // MobileAppUpdateHistory call the same EntityRelations.Initialize, so it is reached
            // from whichever entity type is touched first.
            _Initialize();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="MobileApp"/>.
        /// </summary>
        public MobileApp()
		{

		}

        /// <summary>
        /// Runs in place of work in the public constructor, which is left empty, so every new
        /// instance gets its list set up here.
        /// </summary>
        protected override void Initialize()
        {
            // The base call must come first so the entity's value store is ready before the list
            // is written through SetValue.
            base.Initialize();
            
            // The list is built with this entity as owner and with the MobileAppUpdates metadata,
            // which ties added updates back to this app. Without it the getter returns null until
            // a list is assigned.
            this.MobileAppUpdates = new RelatedList<MobileAppUpdate>(this, MobileAppUpdatesPropertyMetadata);
        }


        /// <summary>
        /// Gets or sets the value of MobileAppId.
        /// </summary>
        [PrimaryKey]
        public Guid MobileAppId
        {
            // The value lives in the entity's value store under the registered metadata, not in a
            // field; the metadata was registered with a third argument of true, the same flag each
            // primary key in these files carries.
            get { return (Guid)(this.GetValue(MobileAppIdPropertyMetadata)); }
            set { this.SetValue(MobileAppIdPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of Name.
        /// </summary>
        [MaxLength(100)]
        public string Name
        {
            // MaxLength(100) is declared on this property; the setter itself stores whatever it is
            // given, including null or longer text.
            get { return (string)(this.GetValue(NamePropertyMetadata)); }
            set { this.SetValue(NamePropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of PackageName.
        /// </summary>
        [MaxLength(100)]
        public string PackageName
        {
            // Same 100 limit as Name; no check of the package name format is made here.
            get { return (string)(this.GetValue(PackageNamePropertyMetadata)); }
            set { this.SetValue(PackageNamePropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of CreatedDate.
        /// </summary>
        public DateTime CreatedDate
        {
            // A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than
            // null.
            get { return (DateTime)(this.GetValue(CreatedDatePropertyMetadata)); }
            set { this.SetValue(CreatedDatePropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of CreatedBy.
        /// </summary>
        [MaxLength(255)]
        public string CreatedBy
        {
            // MaxLength(255), matching ModifiedBy and the CreatedBy fields on the child records.
            get { return (string)(this.GetValue(CreatedByPropertyMetadata)); }
            set { this.SetValue(CreatedByPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of ModifiedDate.
        /// </summary>
        public DateTime ModifiedDate
        {
            // Like CreatedDate, never null; nothing here updates it when other properties change.
            get { return (DateTime)(this.GetValue(ModifiedDatePropertyMetadata)); }
            set { this.SetValue(ModifiedDatePropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of ModifiedBy.
        /// </summary>
        [MaxLength(255)]
        public string ModifiedBy
        {
            // Stored as given; nothing in this class fills it in on change.
            get { return (string)(this.GetValue(ModifiedByPropertyMetadata)); }
            set { this.SetValue(ModifiedByPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of IsDeleted.
        /// </summary>
        public bool IsDeleted
        {
            // A flag only: the MobileAppUpdates list and queries in this class do not filter on
            // it.
            get { return (bool)(this.GetValue(IsDeletedPropertyMetadata)); }
            set { this.SetValue(IsDeletedPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of Properties.
        /// </summary>
        public string Properties
        {
            // No MaxLength is declared, so this string has no length rule at this level.
            get { return (string)(this.GetValue(PropertiesPropertyMetadata)); }
            set { this.SetValue(PropertiesPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of MobileAppUpdates.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<MobileAppUpdate> MobileAppUpdates
        {
            // Returns the list created in Initialize unless a caller has since replaced it through
            // the setter.
            get { return (RelatedList<MobileAppUpdate>)(this.GetValue(MobileAppUpdatesPropertyMetadata)); }
            // Replacing the list drops the one built in Initialize; a list made without this owner
            // and metadata is not tied back to this app.
            set { this.SetValue(MobileAppUpdatesPropertyMetadata, value); }
        }


        /// <summary>
        /// Declared new to hide a member of the same name on EntityBase; the static constructor
        /// calls this one.
        /// </summary>
        internal static new void _Initialize()
        {
            // Shared with the other two entity types, so a change here affects all three.
            EntityRelations.Initialize();
        }
	}
}
