/*
 * Defines the StoreTask entity, which keeps its column values in the EntityBase value store rather
 * than in C# fields, keyed by EntityProperty descriptors. Each public static descriptor is created
 * by EntityMetadata.Register when the class is first touched. Each matching property reads and
 * writes through GetValue and SetValue with that same descriptor, then casts the boxed result back
 * to its declared type. Besides scalar columns it exposes a Task navigation reference of type
 * Tasks. The static constructor calls EntityRelations.Initialize only after every descriptor field
 * has been registered.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class StoreTask : EntityBase
    {
        /// <summary>
        /// Descriptor for the primary key. It is the only data registration in this class whose
        /// first two flags are false, true; every other data column passes true, false.
        /// </summary>
        public static EntityProperty StoreTaskIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreTask, Guid>("StoreTaskId", 
                false, true, false, "", "", null, true, false, false));



        [PrimaryKey]
        public Guid StoreTaskId
        {
            // Unboxes to a non-nullable Guid, so the getter depends on GetValue returning a stored
            // Guid and would throw on null, unlike the Guid? casts on the other keys.
            get { return (Guid) GetValue(StoreTaskIdPropertyMetadata); }
            set { SetValue(StoreTaskIdPropertyMetadata, value); }
        }


        public static EntityProperty StoreIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreTask, Guid?>("StoreId",
                true, false, false, "", "", null, true, false, false));



        public Guid? StoreId
        {
            get { return (Guid?) GetValue(StoreIdPropertyMetadata); }
            set { SetValue(StoreIdPropertyMetadata, value); }
        }


        /// <summary>
        /// Related key held as a plain Guid? column, registered separately from the Task navigation
        /// descriptor further down; neither property's code here writes the other.
        /// </summary>
        public static EntityProperty TaskIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreTask, Guid?>("TaskId",
                true, false, false, "", "", null, true, false, false));



        public Guid? TaskId
        {
            get { return (Guid?) GetValue(TaskIdPropertyMetadata); }
            set { SetValue(TaskIdPropertyMetadata, value); }
        }


        public static EntityProperty EarnAmountPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreTask, decimal?>("EarnAmount",
                true, false, false, "", "", null, true, false, false));



        /// <summary>
        /// Nullable, so a row can carry no amount at all, and callers must tell null apart from 0.
        /// </summary>
        public decimal? EarnAmount
        {
            get { return (decimal?) GetValue(EarnAmountPropertyMetadata); }
            set { SetValue(EarnAmountPropertyMetadata, value); }
        }


        public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreTask, string>("Status",
                true, false, false, "", "", null, true, false, false));


        /// <summary>
        /// Length caps come from attributes on the properties, not from the Register calls, whose
        /// two string arguments are empty for every column here.
        /// </summary>
        [MaxLength(50)]
        public string Status
        {
            get { return (string) GetValue(StatusPropertyMetadata); }
            set { SetValue(StatusPropertyMetadata, value); }
        }


        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreTask, string>("CreatedBy",
                true, false, false, "", "", null, true, false, false));


        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string) GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }


        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreTask, DateTime?>("CreatedDate",
                true, false, false, "", "", null, true, false, false));



        public DateTime? CreatedDate
        {
            get { return (DateTime?) GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }


        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreTask, string>("ModifiedBy",
                true, false, false, "", "", null, true, false, false));


        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string) GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }


        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreTask, DateTime?>("ModifiedDate",
                true, false, false, "", "", null, true, false, false));



        public DateTime? ModifiedDate
        {
            get { return (DateTime?) GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }


        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreTask, bool?>("IsDeleted",
                true, false, false, "", "", null, true, false, false));



        /// <summary>
        /// Three-valued: null, false and true are distinct, so a test such as IsDeleted == false
        /// does not match a row whose value is null.
        /// </summary>
        public bool? IsDeleted
        {
            get { return (bool?) GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }


        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreTask, byte[]>("Timestamp",
                true, false, false, "", "", null, true, false, false));


        /// <summary>
        /// Byte array capped at eight elements by the attribute.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[]) GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }


        /// <summary>
        /// Navigation descriptor built from the name alone, with none of the flag arguments that
        /// the data columns pass.
        /// </summary>
        public static EntityProperty TaskPropertyMetadata = EntityMetadata.Register(
            new NavigationScalarEntityProperty<StoreTask, Tasks>("Task"));


        [NavigationProperty]
        public Tasks Task
        {
            get { return (Tasks) GetValue(TaskPropertyMetadata); }
            set { SetValue(TaskPropertyMetadata, value); }
        }


        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreTask, string>("Properties",
                true, false, false, "", "", null, true, false, false));



        /// <summary>
        /// Free-form text with no MaxLength, unlike the other strings in this class.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// C# runs the static field initializers, and with them every Register call, before this
        /// body, so all descriptors of this class exist before EntityRelations.Initialize is
        /// reached.
        /// </summary>
        static StoreTask()
        {
            _Initialize();
        }

        /// <summary>
        /// Internal, so other code in the assembly can call it. Calling this static method first
        /// triggers the static constructor, so the first direct call reaches
        /// EntityRelations.Initialize twice.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }    
    }
}
