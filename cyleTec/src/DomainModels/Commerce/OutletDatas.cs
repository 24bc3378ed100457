/*
 * Defines an optional record of location and keyword data attached to one outlet. The static
 * constructor registers one EntityProperty per column and one navigation property. It then calls
 * _Initialize so relation setup runs once all five are registered. Every property reads and writes
 * through GetValue/SetValue keyed by its registered metadata, so the entity holds no backing
 * fields of its own. Because the key is also the foreign key to Outlet, each outlet can have at
 * most one such record.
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
    /// An entity keyed by an outlet's Guid that adds optional coordinates and keywords to that
    /// outlet.
    /// </summary>
    public class OutletDatas : EntityBase
    {
        /// <summary>
        /// These static handles are shared by all instances and are the keys every getter and
        /// setter passes to GetValue/SetValue; each stays null until the static constructor assigns
        /// it.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata;
        public static EntityProperty LatitudePropertyMetadata;
        public static EntityProperty LongitudePropertyMetadata;
        public static EntityProperty KeywordsPropertyMetadata;
        public static EntityProperty OutletPropertyMetadata;

        /// <summary>
        /// C# runs this once, before any instance is created or any static member is read, so the
        /// metadata fields are set before any accessor can use them.
        /// </summary>
        static OutletDatas()
        {
            // OutletId is both the primary key and the foreign key to Outlet, which makes this a
            // one-row-per-outlet extension: a second record for the same outlet would repeat the
            // key.
            OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletDatas, System.Guid> { Name = "OutletId", PrimaryKey = true, ForeignKeyReference = "Outlet" });
            // Latitude and Longitude are registered as nullable and independently, so a record may
            // hold one, both or neither.
            LatitudePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletDatas, Nullable<System.Double>> { Name = "Latitude", CanBeNull = true });
            LongitudePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletDatas, Nullable<System.Double>> { Name = "Longitude", CanBeNull = true });
            KeywordsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletDatas, System.String> { Name = "Keywords", CanBeNull = true });
            OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OutletDatas, Outlet> { Name = "Outlet", InverseProperty = "", Direction = QueryDirection.Both });
            _Initialize();
        }

        /// <summary>
        /// Called last in the static constructor, after every property of this type has been
        /// registered.
        /// </summary>
        internal static void _Initialize() 
        {
			EntityRelations.Initialize();
        }

        [PrimaryKey]
        [ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name="FK_OutletDatas_Outlets")]
        public System.Guid OutletId
        {
            get
            {
                // Unboxing cast: the stored value must be a Guid, since a null object cast to Guid
                // throws NullReferenceException.
                return (System.Guid)GetValue(OutletIdPropertyMetadata);
            }
            set
            {
                SetValue(OutletIdPropertyMetadata, value);
            }
        }

        public Nullable<System.Double> Latitude
        {
            get
            {
                // Casting a null object to Nullable<double> yields null rather than throwing, so a
                // missing latitude reads back as null.
                return (Nullable<System.Double>)GetValue(LatitudePropertyMetadata);
            }
            set
            {
                SetValue(LatitudePropertyMetadata, value);
            }
        }

        public Nullable<System.Double> Longitude
        {
            get
            {
                return (Nullable<System.Double>)GetValue(LongitudePropertyMetadata);
            }
            set
            {
                SetValue(LongitudePropertyMetadata, value);
            }
        }

        public System.String Keywords
        {
            get
            {
                // Keywords is registered with CanBeNull, so callers must handle a null string.
                return (System.String)GetValue(KeywordsPropertyMetadata);
            }
            set
            {
                SetValue(KeywordsPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Scalar navigation to the owning Outlet, matched to it through the OutletId foreign key
        /// declared above.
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
