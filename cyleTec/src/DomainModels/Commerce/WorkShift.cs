/*
 * Maps one row of the Commerce.WorkShifts table to an entity whose fifteen properties all read and
 * write through the inherited GetValue and SetValue, each keyed by a static metadata handle. The
 * static constructor registers thirteen column handles and then two navigation handles, Register
 * and User, before calling _Initialize. Each of the two foreign key columns is paired by name with
 * one of the navigations, and a matching ForeignKey attribute repeats the link on the property.
 * RegisterId, TimeOut, ModifiedDate and SyncTime are nullable, so a row can exist with no
 * register, no TimeOut and no modification or sync time.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;

namespace cyleTec.DomainModels.Commerce
{
    [DataTable("WorkShifts", Schema = "Commerce")]
    public class WorkShift : EntityBase
    {
        /// <summary>
        /// The static constructor assigns these handles, and the runtime runs it before any
        /// instance is built or any of these fields is read.
        /// </summary>
        public static EntityProperty WorkShiftIdPropertyMetadata;
        public static EntityProperty UserIdPropertyMetadata;
        public static EntityProperty RegisterIdPropertyMetadata;
        public static EntityProperty ChannelPropertyMetadata;
        public static EntityProperty TimeInPropertyMetadata;
        public static EntityProperty TimeOutPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty RegisterPropertyMetadata;
        public static EntityProperty UserPropertyMetadata;

		static WorkShift()
		{
            // The third argument is true only on this key registration, matching the PrimaryKey
            // attribute on WorkShiftId.
            WorkShiftIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, Guid>("WorkShiftId", false, true, false, String.Empty, String.Empty, null, true, false, false));
            // The fifth argument, User, names the navigation registered at the end of the
            // constructor; RegisterId below uses Register in the same way.
            UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, Guid>("UserId", false, false, false, "User", String.Empty, null, true, false, false));
            // Among the registrations in this class, the second argument is true only for the four
            // registered with a nullable type: RegisterId, TimeOut, ModifiedDate and SyncTime.
            // ModifiedBy and CreatedBy are strings yet pass false.
            RegisterIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, Guid?>("RegisterId", true, false, false, "Register", String.Empty, null, true, false, false));
            ChannelPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, String>("Channel", false, false, false, String.Empty, String.Empty, null, true, false, false));
            TimeInPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, DateTime>("TimeIn", false, false, false, String.Empty, String.Empty, null, true, false, false));
            // TimeIn is registered as a plain DateTime and TimeOut as DateTime?, so only TimeOut
            // can be left empty. Nothing in this class checks that TimeOut comes after TimeIn.
            TimeOutPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, DateTime?>("TimeOut", true, false, false, String.Empty, String.Empty, null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, String>("CreatedBy", false, false, false, String.Empty, String.Empty, null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, DateTime>("CreatedDate", false, false, false, String.Empty, String.Empty, null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, String>("ModifiedBy", false, false, false, String.Empty, String.Empty, null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, DateTime?>("ModifiedDate", true, false, false, String.Empty, String.Empty, null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, DateTime?>("SyncTime", true, false, false, String.Empty, String.Empty, null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, Boolean>("IsDeleted", false, false, false, String.Empty, String.Empty, null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WorkShift, Byte[]>("Timestamp", false, false, false, String.Empty, String.Empty, null, true, false, false));
            // The navigations are registered after both key columns that refer to them by name,
            // and before _Initialize runs.
            RegisterPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<WorkShift, Register>("Register", false, String.Empty, QueryDirection.Input));
            UserPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<WorkShift, User>("User", false, String.Empty, QueryDirection.Input));

            // Runs after all fifteen registrations, so EntityRelations.Initialize is reached with
            // every handle of this class already assigned.
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
        [PrimaryKey]
        public Guid WorkShiftId
        {
            get
            {
                // The unboxing cast means that a null from GetValue would throw here rather than
                // yield Guid.Empty; the nullable RegisterId getter is the only Guid property that
                // returns null instead.
                return (Guid)GetValue(WorkShiftIdPropertyMetadata);
            }
            set
            {
                SetValue(WorkShiftIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// The constraint FK_WorkShifts_Users ties this column to the User navigation below; both
        /// setters write their own handle independently, so this class never syncs UserId with
        /// User.
        /// </summary>
        [ForeignKey(typeof(User), "UserId", "User", Name = "FK_WorkShifts_Users")]
        public Guid UserId
        {
            get
            {
                return (Guid)GetValue(UserIdPropertyMetadata);
            }
            set
            {
                SetValue(UserIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Because the type is Guid?, the cast returns null when no register is linked; casting
        /// this value to a non-nullable Guid elsewhere would throw in that case.
        /// </summary>
        [ForeignKey(typeof(Register), "RegisterId", "Register", Name = "FK_WorkShifts_Registers")]
        public Guid? RegisterId
        {
            get
            {
                return (Guid?)GetValue(RegisterIdPropertyMetadata);
            }
            set
            {
                SetValue(RegisterIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Channel is capped at 20 characters by the attribute, far tighter than the 255 allowed
        /// for CreatedBy and ModifiedBy.
        /// </summary>
        [MaxLength(20)]
        public String Channel
        {
            get
            {
                return (String)GetValue(ChannelPropertyMetadata);
            }
            set
            {
                SetValue(ChannelPropertyMetadata, value);
            }
        }
        public DateTime TimeIn
        {
            get
            {
                return (DateTime)GetValue(TimeInPropertyMetadata);
            }
            set
            {
                SetValue(TimeInPropertyMetadata, value);
            }
        }
        public DateTime? TimeOut
        {
            get
            {
                // Casting a null to DateTime? yields a null TimeOut rather than throwing, unlike
                // the DateTime cast in TimeIn.
                return (DateTime?)GetValue(TimeOutPropertyMetadata);
            }
            set
            {
                SetValue(TimeOutPropertyMetadata, value);
            }
        }
        [MaxLength(255)]
        public String CreatedBy
        {
            get
            {
                return (String)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }
        public DateTime CreatedDate
        {
            get
            {
                return (DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        [MaxLength(255)]
        public String ModifiedBy
        {
            get
            {
                return (String)GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                SetValue(ModifiedByPropertyMetadata, value);
            }
        }
        /// <summary>
        /// ModifiedDate and SyncTime are nullable, while ModifiedBy above is a string registered
        /// with the second argument false like CreatedBy.
        /// </summary>
        public DateTime? ModifiedDate
        {
            get
            {
                return (DateTime?)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }
        public DateTime? SyncTime
        {
            get
            {
                return (DateTime?)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }
        public Boolean IsDeleted
        {
            get
            {
                return (Boolean)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        /// <summary>
        /// The byte array is capped at 8 by the attribute, and it is registered with the second
        /// argument false even though Byte[] is a reference type.
        /// </summary>
        [MaxLength(8)]
        public Byte[] Timestamp
        {
            get
            {
                return (Byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Holds the related Register object, keyed by its own handle and separate from RegisterId;
        /// a null from GetValue comes back as null.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Normal)]
        public Register Register
        {
            get
            {
                return (Register)GetValue(RegisterPropertyMetadata);
            }
            set
            {
                SetValue(RegisterPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Holds the User object linked by the UserId constraint; like Register, it reads and
        /// writes only its own handle.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Normal)]
        public User User
        {
            get
            {
                return (User)GetValue(UserPropertyMetadata);
            }
            set
            {
                SetValue(UserPropertyMetadata, value);
            }
        }
	}
}
