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
    /// Represents a row in the MobileAppUpdate table.
    /// </summary>
    public class MobileAppUpdate : EntityBase
	{
    
        /// <summary>
        /// Identifies the <see cref="MobileAppUpdateId"/> property.
        /// </summary>
        public static EntityProperty MobileAppUpdateIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdate, Guid>("MobileAppUpdateId", false, true));
        
        /// <summary>
        /// Identifies the <see cref="MobileAppId"/> property.
        /// </summary>
        public static EntityProperty MobileAppIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdate, Guid>("MobileAppId", false, false, false, "MobileApp"));
        
        /// <summary>
        /// Identifies the <see cref="VersionCode"/> property.
        /// </summary>
        public static EntityProperty VersionCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdate, string>("VersionCode", false));
        
        /// <summary>
        /// Identifies the <see cref="PublishVersion"/> property.
        /// </summary>
        public static EntityProperty PublishVersionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdate, string>("PublishVersion", false));
        
        /// <summary>
        /// Identifies the <see cref="Description"/> property.
        /// </summary>
        public static EntityProperty DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdate, string>("Description", false));
        
        /// <summary>
        /// Identifies the <see cref="FilePath"/> property.
        /// </summary>
        public static EntityProperty FilePathPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdate, string>("FilePath", false));
        
        /// <summary>
        /// Identifies the <see cref="PublishDate"/> property.
        /// </summary>
        public static EntityProperty PublishDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdate, DateTime>("PublishDate", false));
        
        /// <summary>
        /// Identifies the <see cref="CreatedDate"/> property.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdate, DateTime>("CreatedDate", false));
        
        /// <summary>
        /// Identifies the <see cref="CreatedBy"/> property.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdate, string>("CreatedBy", false));
        
        /// <summary>
        /// Identifies the <see cref="IsDeleted"/> property.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdate, bool>("IsDeleted", false));
        
        /// <summary>
        /// Identifies the <see cref="Properties"/> property.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<MobileAppUpdate, string>("Properties", false));
        
        /// <summary>
        /// Identifies the <see cref="MobileApp"/> property.
        /// </summary>
        public static EntityProperty MobileAppPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<MobileAppUpdate, CommerceSystem.MobileApp>("MobileApp", false));
        
        /// <summary>
        /// Identifies the <see cref="MobileAppUpdateHistories"/> property.
        /// </summary>
        public static EntityProperty MobileAppUpdateHistoriesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<MobileAppUpdate, RelatedList<MobileAppUpdateHistory>>("MobileAppUpdateHistories", false));


        /// <summary>
        /// Runs once before the first MobileAppUpdate is used, ensuring its links to MobileApp and
        /// to its histories are registered first.
        /// </summary>
        static MobileAppUpdate()
        {
            // The same call as in MobileApp and MobileAppUpdateHistory, so the first of the three
            // types to load does the setup.
            _Initialize();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="MobileAppUpdate"/>.
        /// </summary>
        public MobileAppUpdate()
		{

		}

        /// <summary>
        /// Only the child list is created here; the parent MobileApp is a scalar link and starts
        /// empty until set or loaded.
        /// </summary>
        protected override void Initialize()
        {
            // Must run before the list is stored, as SetValue relies on the state the base
            // prepares.
            base.Initialize();
            
            // Built with this update as owner and the MobileAppUpdateHistories metadata, so
            // histories added here link to this update.
            this.MobileAppUpdateHistories = new RelatedList<MobileAppUpdateHistory>(this, MobileAppUpdateHistoriesPropertyMetadata);
        }


        /// <summary>
        /// Gets or sets the value of MobileAppUpdateId.
        /// </summary>
        [PrimaryKey]
        public Guid MobileAppUpdateId
        {
            // Primary key, registered with the same true third argument as the other keys; a new
            // instance holds Guid.Empty until assigned.
            get { return (Guid)(this.GetValue(MobileAppUpdateIdPropertyMetadata)); }
            set { this.SetValue(MobileAppUpdateIdPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of MobileAppId.
        /// </summary>
        [ForeignKey(typeof(CommerceSystem.MobileApp), "MobileAppId", "MobileApp", Name="FK__MobileApp__Mobil__056ECC6A")]
        public Guid MobileAppId
        {
            // Foreign key to MobileApp.MobileAppId; its metadata names "MobileApp" as the
            // navigation property it belongs to, so this id and the MobileApp property describe
            // the same parent.
            get { return (Guid)(this.GetValue(MobileAppIdPropertyMetadata)); }
            set { this.SetValue(MobileAppIdPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of VersionCode.
        /// </summary>
        [MaxLength(20)]
        public string VersionCode
        {
            // Held as text up to 20 characters, so any ordering of versions compares strings, not
            // numbers; "10" sorts before "9".
            get { return (string)(this.GetValue(VersionCodePropertyMetadata)); }
            set { this.SetValue(VersionCodePropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of PublishVersion.
        /// </summary>
        [MaxLength(20)]
        public string PublishVersion
        {
            // Same 20 character limit as VersionCode and also stored as text; the two are separate
            // fields with no rule linking them here.
            get { return (string)(this.GetValue(PublishVersionPropertyMetadata)); }
            set { this.SetValue(PublishVersionPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of Description.
        /// </summary>
        [MaxLength(1024)]
        public string Description
        {
            // Up to 1024 characters, per the MaxLength attribute.
            get { return (string)(this.GetValue(DescriptionPropertyMetadata)); }
            set { this.SetValue(DescriptionPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of FilePath.
        /// </summary>
        [MaxLength(1024)]
        public string FilePath
        {
            // Up to 1024 characters; the path is stored as given and nothing here checks that the
            // file exists.
            get { return (string)(this.GetValue(FilePathPropertyMetadata)); }
            set { this.SetValue(FilePathPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of PublishDate.
        /// </summary>
        public DateTime PublishDate
        {
            // Non-nullable, so an update that has not been given a publish date reads
            // DateTime.MinValue rather than null.
            get { return (DateTime)(this.GetValue(PublishDatePropertyMetadata)); }
            set { this.SetValue(PublishDatePropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of CreatedDate.
        /// </summary>
        public DateTime CreatedDate
        {
            // Never null; defaults to DateTime.MinValue when unset.
            get { return (DateTime)(this.GetValue(CreatedDatePropertyMetadata)); }
            set { this.SetValue(CreatedDatePropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of CreatedBy.
        /// </summary>
        [MaxLength(255)]
        public string CreatedBy
        {
            // Limited to 255 characters like the audit fields on the other records.
            get { return (string)(this.GetValue(CreatedByPropertyMetadata)); }
            set { this.SetValue(CreatedByPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of IsDeleted.
        /// </summary>
        public bool IsDeleted
        {
            // A flag only; MobileApp.MobileAppUpdates still holds updates marked deleted.
            get { return (bool)(this.GetValue(IsDeletedPropertyMetadata)); }
            set { this.SetValue(IsDeletedPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of Properties.
        /// </summary>
        public string Properties
        {
            // No MaxLength is declared, so no length limit applies at this level.
            get { return (string)(this.GetValue(PropertiesPropertyMetadata)); }
            set { this.SetValue(PropertiesPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of MobileApp.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public MobileApp MobileApp
        {
            // Scalar link to the parent; it may be null when the parent is not loaded even though
            // MobileAppId holds a value.
            get { return (MobileApp)(this.GetValue(MobileAppPropertyMetadata)); }
            // Setting this and setting MobileAppId describe the same parent link; both should
            // point at the same app.
            set { this.SetValue(MobileAppPropertyMetadata, value); }
        }


        /// <summary>
        /// Gets or sets the value of MobileAppUpdateHistories.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<MobileAppUpdateHistory> MobileAppUpdateHistories
        {
            // The list created in Initialize unless replaced through the setter.
            get { return (RelatedList<MobileAppUpdateHistory>)(this.GetValue(MobileAppUpdateHistoriesPropertyMetadata)); }
            // A list assigned here without this owner and metadata is not linked back to this
            // update.
            set { this.SetValue(MobileAppUpdateHistoriesPropertyMetadata, value); }
        }


        /// <summary>
        /// Hides the EntityBase member of the same name; called once from the static constructor.
        /// </summary>
        internal static new void _Initialize()
        {
            // Same shared setup used by the other two entities.
            EntityRelations.Initialize();
        }
	}
}
