/*
 * Defines a data entity that groups stock counts for one outlet. A static constructor registers
 * one EntityProperty descriptor for each column and relation, then calls
 * EntityRelations.Initialize. Every property accessor then reads and writes through the base class
 * GetValue and SetValue, keyed by those descriptors, so this class keeps no backing fields. The
 * Initialize override attaches a RelatedList for the child StockOpname rows. OutletId and the
 * Outlet property link the group to its outlet.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public class StockOpnameGroup : EntityBase
    {
        /// <summary>
        /// Each static descriptor is the key its accessor passes to GetValue and SetValue, and each
        /// is assigned exactly once in the static constructor below.
        /// </summary>
        public static EntityProperty StockOpnameGroupIdPropertyMetadata;
        public static EntityProperty NamePropertyMetadata;
        public static EntityProperty StatusPropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty ExternalSyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty OutletIdPropertyMetadata;
        /// <summary>
        /// StockOpnames and Outlet describe navigation links, not columns, and are registered with
        /// NavigationListEntityProperty and NavigationScalarEntityProperty.
        /// </summary>
        public static EntityProperty StockOpnamesPropertyMetadata;
        public static EntityProperty OutletPropertyMetadata;

        /// <summary>
        /// Adds no setup beyond the base constructor; the collection is set up in the Initialize
        /// override.
        /// </summary>
        public StockOpnameGroup()
            : base()
        {
        }

        /// <summary>
        /// Runs base initialization first, then stores in StockOpnames a RelatedList owned by this
        /// instance and tied to StockOpnamesPropertyMetadata, so the property holds a list once
        /// this has run.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.StockOpnames = new RelatedList<StockOpname>(this, StockOpnamesPropertyMetadata);
        }

        /// <summary>
        /// The language runs this once, before the first instance is created or any static member
        /// is used, so every descriptor exists before an accessor reads it. The third argument is
        /// true only for the primary key StockOpnameGroupId. The fifth argument names a navigation
        /// property only on OutletId ("Outlet"), matching its ForeignKey attribute.
        /// </summary>
        static StockOpnameGroup()
        {
            StockOpnameGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.Guid>("StockOpnameGroupId", false, true, false, "", "", null, true, false, false));
            NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.String>("Name", false, false, false, "", "", null, true, false, false));
            StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.String>("Status", false, false, false, "", "", null, true, false, false));
            // The second argument is true here and on SyncTime and ExternalSyncTime, the only
            // columns in this class whose values may be null; Name, Status and the audit fields
            // pass false.
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.String>("Properties", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.DateTime?>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StockOpnameGroup, System.Guid>("OutletId", false, false, false, "Outlet", "", null, true, false, false));
            // The child StockOpname list is registered with ascending QueryDirection, and the
            // Outlet scalar link below with descending.
            StockOpnamesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<StockOpnameGroup, RelatedList<StockOpname>>("StockOpnames", false, "", QueryDirection.Ascending));
            OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<StockOpnameGroup, Outlet>("Outlet", false, "", QueryDirection.Descending));
            // Relation setup is called only after every descriptor above is assigned, so all of
            // them exist when it runs.
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        /// <summary>
        /// The getter unboxes straight to Guid; if the stored value were null, the cast would
        /// throw.
        /// </summary>
        [PrimaryKey]
		public System.Guid StockOpnameGroupId
        {
			get
			{
			    return (System.Guid)this.GetValue(StockOpnameGroupIdPropertyMetadata);
			}
			set
			{
				this.SetValue(StockOpnameGroupIdPropertyMetadata, value);
			}
		}

        /// <summary>
        /// MaxLength caps Name at 250 characters and Status at 50.
        /// </summary>
        [MaxLength(250)]
		public System.String Name
        {
			get
			{
			    return (System.String)this.GetValue(NamePropertyMetadata);
			}
			set
			{
				this.SetValue(NamePropertyMetadata, value);
			}
		}

        [MaxLength(50)]
		public System.String Status
        {
			get
			{
			    return (System.String)this.GetValue(StatusPropertyMetadata);
			}
			set
			{
				this.SetValue(StatusPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Properties has no MaxLength and is the only string column in this class registered with
		/// the nullable flag.
		/// </summary>
		public System.String Properties
        {
			get
			{
			    return (System.String)this.GetValue(PropertiesPropertyMetadata);
			}
			set
			{
				this.SetValue(PropertiesPropertyMetadata, value);
			}
		}

        [MaxLength(255)]
		public System.String CreatedBy
        {
			get
			{
			    return (System.String)this.GetValue(CreatedByPropertyMetadata);
			}
			set
			{
				this.SetValue(CreatedByPropertyMetadata, value);
			}
		}

		/// <summary>
		/// CreatedDate and ModifiedDate are plain DateTime values, while SyncTime and
		/// ExternalSyncTime are DateTime? and may hold null.
		/// </summary>
		public System.DateTime CreatedDate
        {
			get
			{
			    return (System.DateTime)this.GetValue(CreatedDatePropertyMetadata);
			}
			set
			{
				this.SetValue(CreatedDatePropertyMetadata, value);
			}
		}

        [MaxLength(255)]
		public System.String ModifiedBy
        {
			get
			{
			    return (System.String)this.GetValue(ModifiedByPropertyMetadata);
			}
			set
			{
				this.SetValue(ModifiedByPropertyMetadata, value);
			}
		}

		public System.DateTime ModifiedDate
        {
			get
			{
			    return (System.DateTime)this.GetValue(ModifiedDatePropertyMetadata);
			}
			set
			{
				this.SetValue(ModifiedDatePropertyMetadata, value);
			}
		}

		public System.DateTime? SyncTime
        {
			get
			{
			    return (System.DateTime?)this.GetValue(SyncTimePropertyMetadata);
			}
			set
			{
				this.SetValue(SyncTimePropertyMetadata, value);
			}
		}

		public System.DateTime? ExternalSyncTime
        {
			get
			{
			    return (System.DateTime?)this.GetValue(ExternalSyncTimePropertyMetadata);
			}
			set
			{
				this.SetValue(ExternalSyncTimePropertyMetadata, value);
			}
		}

		public System.Boolean IsDeleted
        {
			get
			{
			    return (System.Boolean)this.GetValue(IsDeletedPropertyMetadata);
			}
			set
			{
				this.SetValue(IsDeletedPropertyMetadata, value);
			}
		}

        /// <summary>
        /// MaxLength limits Timestamp to 8 bytes.
        /// </summary>
        [MaxLength(8)]
		public System.Byte[] Timestamp
        {
			get
			{
			    return (System.Byte[])this.GetValue(TimestampPropertyMetadata);
			}
			set
			{
				this.SetValue(TimestampPropertyMetadata, value);
			}
		}

        /// <summary>
        /// Foreign key FK_StockOpnameGroups_Outlets; the attribute pairs this id with the Outlet
        /// navigation property, so both describe the same link.
        /// </summary>
        [ForeignKey(typeof(cyleTec.DomainModels.Commerce.Outlet), "OutletId", "Outlet", Name="FK_StockOpnameGroups_Outlets")]
		public System.Guid OutletId
        {
			get
			{
			    return (System.Guid)this.GetValue(OutletIdPropertyMetadata);
			}
			set
			{
				this.SetValue(OutletIdPropertyMetadata, value);
			}
		}

        /// <summary>
        /// Collection navigation to child StockOpname rows; the setter can replace the RelatedList
        /// that Initialize created.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Collection)]
		public RelatedList<StockOpname> StockOpnames
        {
			get
			{
			   return (RelatedList<StockOpname>)this.GetValue(StockOpnamesPropertyMetadata);
			}
			set
			{
				this.SetValue(StockOpnamesPropertyMetadata, value);
			}
		}

        /// <summary>
        /// Scalar navigation to the Outlet named by OutletId.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
		public cyleTec.DomainModels.Commerce.Outlet Outlet
        {
			get
			{
			   return (cyleTec.DomainModels.Commerce.Outlet)this.GetValue(OutletPropertyMetadata);
			}
			set
			{
				this.SetValue(OutletPropertyMetadata, value);
			}
		}

    }
}
