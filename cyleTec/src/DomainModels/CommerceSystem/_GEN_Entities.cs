#region GENERATED LOOKUPS & ENTITIES

#pragma warning disable 0436 //Disable type conflict with mscorlib. Use the current code base version with higher priority than the one in mscorlib
#pragma warning disable 1591 //Missing XML comment warning. Generated entities does not need XML comments. The entity classes shape the XML documentation for data services only

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The Tasks entity type.
    /// </summary>
    public class Tasks : global::Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        #region EntityProperty definitions and Static Metadata constructor

        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="TaskId"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TaskIdPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="TaskName"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TaskNamePropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="Reward"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty RewardPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="CreatedBy"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="CreatedDate"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="ModifiedBy"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="ModifiedDate"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="IsDeleted"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="Timestamp"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="Sequence"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty SequencePropertyMetadata;

        /// <summary>
        /// Initializes the static EntityProperty metadata members that are backing the <see cref="global::Intersoft.Fensalix.Data.EntityModel.EntityProperty"/> static instance properties.
        /// This constructor will also invoke <see cref="_Initialize"/> for child entity lookups
        /// </summary>
        static Tasks()
        {
            // Registers every column of Tasks once, when the type is first touched. Each static
            // field must be assigned here before any instance reads or writes through it, or
            // GetValue and SetValue would receive a null metadata object. The name string in each
            // call is kept identical to the matching CLR property so the registered column and the
            // accessor refer to the same value. TaskId is the only entry whose second flag is
            // true, which lines up with the PrimaryKeyAttribute on TaskId.
            TaskIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Tasks, global::System.Guid>("TaskId", false, true, false, "", "", null, true, false, false));
            // Nullable reference and Nullable<T> columns set the first flag to true; the
            // non-nullable key above sets it to false. Keep the flag and the CLR type in step when
            // changing a column's nullability.
            TaskNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Tasks, global::System.String>("TaskName", true, false, false, "", "", null, true, false, false));
            RewardPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Tasks, global::System.Decimal?>("Reward", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Tasks, global::System.String>("CreatedBy", true, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Tasks, global::System.DateTime?>("CreatedDate", true, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Tasks, global::System.String>("ModifiedBy", true, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Tasks, global::System.DateTime?>("ModifiedDate", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Tasks, global::System.Boolean?>("IsDeleted", true, false, false, "", "", null, true, false, false));
            // Registered as a raw byte array. The accessor carries MaxLength(8), so an 8-byte
            // value is the expected size.
            TimestampPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Tasks, byte[]>("Timestamp", true, false, false, "", "", null, true, false, false));
            SequencePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Tasks, global::System.Int32?>("Sequence", true, false, false, "", "", null, true, false, false));
            // Runs after all registrations so relation setup can see every property of this type.
            // Every entity's static constructor makes this same call, so relations are set up
            // whichever entity is used first, and the shared initializer is entered once per
            // entity type touched.
            _Initialize();
        }

        /// <summary>
        /// Shared hook that forwards to EntityRelations.Initialize. It is internal so other
        /// generated code in the assembly can trigger relation setup without going through the
        /// static constructor.
        /// </summary>
        internal static void _Initialize()
        {
            global::cyleTec.DomainModels.CommerceSystem.EntityRelations.Initialize();
        }

        #endregion EntityProperty definitions and Static Metadata constructor

        #region Entity Property alias methods and Metadata properties

        /// <summary>Gets or sets the TaskId value of this Tasks entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public global::System.Guid TaskId
        {
            get
            {
                // Unboxes to a non-nullable Guid. If no value has been stored and GetValue yields
                // null, this cast throws NullReferenceException, so a new Tasks should have TaskId
                // assigned before it is read.
                return (global::System.Guid)this.GetValue(TaskIdPropertyMetadata);
            }
            set
            {
                this.SetValue(TaskIdPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the TaskName value of this Tasks entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String TaskName
        {
            get
            {
                return (global::System.String)this.GetValue(TaskNamePropertyMetadata);
            }
            set
            {
                this.SetValue(TaskNamePropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the Reward value of this Tasks entity instance from/to database.</summary>
        public global::System.Decimal? Reward
        {
            get
            {
                // Casting to Decimal? keeps a missing reward as null instead of throwing. Callers
                // must handle null separately from a reward of zero.
                return (global::System.Decimal?)this.GetValue(RewardPropertyMetadata);
            }
            set
            {
                this.SetValue(RewardPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the CreatedBy value of this Tasks entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String CreatedBy
        {
            get
            {
                return (global::System.String)this.GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                this.SetValue(CreatedByPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the CreatedDate value of this Tasks entity instance from/to database.</summary>
        public global::System.DateTime? CreatedDate
        {
            get
            {
                return (global::System.DateTime?)this.GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                this.SetValue(CreatedDatePropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the ModifiedBy value of this Tasks entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String ModifiedBy
        {
            get
            {
                return (global::System.String)this.GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                this.SetValue(ModifiedByPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the ModifiedDate value of this Tasks entity instance from/to database.</summary>
        public global::System.DateTime? ModifiedDate
        {
            get
            {
                return (global::System.DateTime?)this.GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                this.SetValue(ModifiedDatePropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the IsDeleted value of this Tasks entity instance from/to database.</summary>
        public global::System.Boolean? IsDeleted
        {
            get
            {
                // Tri-state flag: null, false and true are all possible. A check such as IsDeleted
                // == true treats null as not deleted.
                return (global::System.Boolean?)this.GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                this.SetValue(IsDeletedPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the Timestamp value of this Tasks entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
        public byte[] Timestamp
        {
            get
            {
                // Returns whatever array was stored, not a copy, so changing its elements changes
                // the entity's value without going through SetValue.
                return (byte[])this.GetValue(TimestampPropertyMetadata);
            }
            set
            {
                this.SetValue(TimestampPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the Sequence value of this Tasks entity instance from/to database.</summary>
        public global::System.Int32? Sequence
        {
            get
            {
                // Nullable, so rows without an order value return null. Sorting must decide where
                // nulls fall.
                return (global::System.Int32?)this.GetValue(SequencePropertyMetadata);
            }
            set
            {
                this.SetValue(SequencePropertyMetadata, value);
            }
        }

        #region Navigation Properties

        #endregion

        #endregion Entity Property alias methods and Metadata properties
    }
}

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The TaxRate entity type.
    /// </summary>
    public class TaxRate : global::Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        #region EntityProperty definitions and Static Metadata constructor

        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="TaxRateId"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TaxRateIdPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="CountryId"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CountryIdPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="StateId"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty StateIdPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="TaxRate1"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TaxRate1PropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="Name"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty NamePropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="Notes"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty NotesPropertyMetadata;

        /// <summary>
        /// Initializes the static EntityProperty metadata members that are backing the <see cref="global::Intersoft.Fensalix.Data.EntityModel.EntityProperty"/> static instance properties.
        /// This constructor will also invoke <see cref="_Initialize"/> for child entity lookups
        /// </summary>
        static TaxRate()
        {
            // TaxRateId is the only column in these entities with the third flag set, which lines
            // up with its AutoIncrementAttribute: the key is an Int32 the store generates rather
            // than one the caller supplies.
            TaxRateIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TaxRate, global::System.Int32>("TaxRateId", false, true, true, "", "", null, true, false, false));
            // CountryId is non-nullable while StateId below is Int32?, so a rate always belongs to
            // a country and may or may not be limited to a state. A null StateId is the
            // country-level case.
            CountryIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TaxRate, global::System.Int32>("CountryId", false, false, false, "", "", null, true, false, false));
            StateIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TaxRate, global::System.Int32?>("StateId", true, false, false, "", "", null, true, false, false));
            // The column is named TaxRate1 because a member cannot share its enclosing type's name
            // TaxRate. It is a Double, so rates are binary floating point: 0.1 plus 0.2 gives
            // 0.30000000000000004, not exactly 0.3. Rounding must be applied where money amounts
            // are derived from it.
            TaxRate1PropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TaxRate, global::System.Double>("TaxRate1", false, false, false, "", "", null, true, false, false));
            NamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TaxRate, global::System.String>("Name", false, false, false, "", "", null, true, false, false));
            NotesPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TaxRate, global::System.String>("Notes", true, false, false, "", "", null, true, false, false));
            // Must follow all registrations above; see the note on the same call in Tasks.
            _Initialize();
        }

        internal static void _Initialize()
        {
            global::cyleTec.DomainModels.CommerceSystem.EntityRelations.Initialize();
        }

        #endregion EntityProperty definitions and Static Metadata constructor

        #region Entity Property alias methods and Metadata properties

        /// <summary>Gets or sets the TaxRateId value of this TaxRate entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.AutoIncrementAttribute()]
        [global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public global::System.Int32 TaxRateId
        {
            get
            {
                // Unboxes to Int32. It throws NullReferenceException if read before any value was
                // stored, for example on a new row before the store has assigned the
                // auto-increment key.
                return (global::System.Int32)this.GetValue(TaxRateIdPropertyMetadata);
            }
            set
            {
                this.SetValue(TaxRateIdPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the CountryId value of this TaxRate entity instance from/to database.</summary>
        public global::System.Int32 CountryId
        {
            get
            {
                return (global::System.Int32)this.GetValue(CountryIdPropertyMetadata);
            }
            set
            {
                this.SetValue(CountryIdPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the StateId value of this TaxRate entity instance from/to database.</summary>
        public global::System.Int32? StateId
        {
            get
            {
                return (global::System.Int32?)this.GetValue(StateIdPropertyMetadata);
            }
            set
            {
                this.SetValue(StateIdPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the TaxRate1 value of this TaxRate entity instance from/to database.</summary>
        public global::System.Double TaxRate1
        {
            get
            {
                // Non-nullable Double: a missing rate throws on this cast rather than reading as
                // zero.
                return (global::System.Double)this.GetValue(TaxRate1PropertyMetadata);
            }
            set
            {
                this.SetValue(TaxRate1PropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the Name value of this TaxRate entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(20)]
        public global::System.String Name
        {
            get
            {
                // Name is registered as non-nullable but holds a string, and MaxLength(20) caps it
                // at 20 characters. Longer names must be shortened before saving.
                return (global::System.String)this.GetValue(NamePropertyMetadata);
            }
            set
            {
                this.SetValue(NamePropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the Notes value of this TaxRate entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
        public global::System.String Notes
        {
            get
            {
                return (global::System.String)this.GetValue(NotesPropertyMetadata);
            }
            set
            {
                this.SetValue(NotesPropertyMetadata, value);
            }
        }

        #region Navigation Properties

        #endregion

        #endregion Entity Property alias methods and Metadata properties
    }
}

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The TimezoneData entity type.
    /// </summary>
    public class TimezoneData : global::Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        #region EntityProperty definitions and Static Metadata constructor

        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="ID"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IDPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="ZoneName"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ZoneNamePropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="Country"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CountryPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="RuleName"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty RuleNamePropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="GmtOffset"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty GmtOffsetPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="Format"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty FormatPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="StandardName"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty StandardNamePropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="DaylightName"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty DaylightNamePropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="DisplayName"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty DisplayNamePropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="SupportsDaylightSavingTime"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty SupportsDaylightSavingTimePropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="BaseUtcOffset"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty BaseUtcOffsetPropertyMetadata;

        /// <summary>
        /// Initializes the static EntityProperty metadata members that are backing the <see cref="global::Intersoft.Fensalix.Data.EntityModel.EntityProperty"/> static instance properties.
        /// This constructor will also invoke <see cref="_Initialize"/> for child entity lookups
        /// </summary>
        static TimezoneData()
        {
            // The primary key of TimezoneData is a Double, not an integer or Guid. Lookups by key
            // compare floating-point values, so keys should be whole numbers that round-trip
            // exactly; any integer up to 2^53 is exact.
            IDPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TimezoneData, global::System.Double>("ID", false, true, false, "", "", null, true, false, false));
            ZoneNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TimezoneData, global::System.String>("ZoneName", true, false, false, "", "", null, true, false, false));
            CountryPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TimezoneData, global::System.String>("Country", true, false, false, "", "", null, true, false, false));
            RuleNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TimezoneData, global::System.String>("RuleName", true, false, false, "", "", null, true, false, false));
            // GmtOffset and BaseUtcOffset are nullable Doubles, so a zone may lack either offset.
            // The unit is not fixed by this type; 5.5 and 19800 would both be storable.
            GmtOffsetPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TimezoneData, global::System.Double?>("GmtOffset", true, false, false, "", "", null, true, false, false));
            FormatPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TimezoneData, global::System.String>("Format", true, false, false, "", "", null, true, false, false));
            StandardNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TimezoneData, global::System.String>("StandardName", true, false, false, "", "", null, true, false, false));
            DaylightNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TimezoneData, global::System.String>("DaylightName", true, false, false, "", "", null, true, false, false));
            DisplayNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TimezoneData, global::System.String>("DisplayName", true, false, false, "", "", null, true, false, false));
            // SupportsDaylightSavingTime is stored as a string capped at 255 characters, not a
            // Boolean. Callers must parse it, and null, an empty string or unexpected text all
            // have to be handled when reading it.
            SupportsDaylightSavingTimePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TimezoneData, global::System.String>("SupportsDaylightSavingTime", true, false, false, "", "", null, true, false, false));
            BaseUtcOffsetPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.TimezoneData, global::System.Double?>("BaseUtcOffset", true, false, false, "", "", null, true, false, false));
            // Must follow all registrations above; see the note on the same call in Tasks.
            _Initialize();
        }

        internal static void _Initialize()
        {
            global::cyleTec.DomainModels.CommerceSystem.EntityRelations.Initialize();
        }

        #endregion EntityProperty definitions and Static Metadata constructor

        #region Entity Property alias methods and Metadata properties

        /// <summary>Gets or sets the ID value of this TimezoneData entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public global::System.Double ID
        {
            get
            {
                // Unboxes to Double and throws NullReferenceException if no key has been stored
                // yet.
                return (global::System.Double)this.GetValue(IDPropertyMetadata);
            }
            set
            {
                this.SetValue(IDPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the ZoneName value of this TimezoneData entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String ZoneName
        {
            get
            {
                return (global::System.String)this.GetValue(ZoneNamePropertyMetadata);
            }
            set
            {
                this.SetValue(ZoneNamePropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the Country value of this TimezoneData entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String Country
        {
            get
            {
                return (global::System.String)this.GetValue(CountryPropertyMetadata);
            }
            set
            {
                this.SetValue(CountryPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the RuleName value of this TimezoneData entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String RuleName
        {
            get
            {
                return (global::System.String)this.GetValue(RuleNamePropertyMetadata);
            }
            set
            {
                this.SetValue(RuleNamePropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the GmtOffset value of this TimezoneData entity instance from/to database.</summary>
        public global::System.Double? GmtOffset
        {
            get
            {
                return (global::System.Double?)this.GetValue(GmtOffsetPropertyMetadata);
            }
            set
            {
                this.SetValue(GmtOffsetPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the Format value of this TimezoneData entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String Format
        {
            get
            {
                return (global::System.String)this.GetValue(FormatPropertyMetadata);
            }
            set
            {
                this.SetValue(FormatPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the StandardName value of this TimezoneData entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String StandardName
        {
            get
            {
                return (global::System.String)this.GetValue(StandardNamePropertyMetadata);
            }
            set
            {
                this.SetValue(StandardNamePropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the DaylightName value of this TimezoneData entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String DaylightName
        {
            get
            {
                return (global::System.String)this.GetValue(DaylightNamePropertyMetadata);
            }
            set
            {
                this.SetValue(DaylightNamePropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the DisplayName value of this TimezoneData entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String DisplayName
        {
            get
            {
                return (global::System.String)this.GetValue(DisplayNamePropertyMetadata);
            }
            set
            {
                this.SetValue(DisplayNamePropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the SupportsDaylightSavingTime value of this TimezoneData entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String SupportsDaylightSavingTime
        {
            get
            {
                // Returns the raw text. Comparing it to a Boolean value needs an explicit parse,
                // for example bool.TryParse, which accepts "True" and "false" but not "1" or
                // "yes".
                return (global::System.String)this.GetValue(SupportsDaylightSavingTimePropertyMetadata);
            }
            set
            {
                this.SetValue(SupportsDaylightSavingTimePropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the BaseUtcOffset value of this TimezoneData entity instance from/to database.</summary>
        public global::System.Double? BaseUtcOffset
        {
            get
            {
                return (global::System.Double?)this.GetValue(BaseUtcOffsetPropertyMetadata);
            }
            set
            {
                this.SetValue(BaseUtcOffsetPropertyMetadata, value);
            }
        }

        #region Navigation Properties

        #endregion

        #endregion Entity Property alias methods and Metadata properties
    }
}

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The Update entity type.
    /// </summary>
    public class Update : global::Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        #region EntityProperty definitions and Static Metadata constructor

        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="UpdateId"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty UpdateIdPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="Name"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty NamePropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="CreatedBy"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="CreatedDate"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="Status"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty StatusPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="ScriptContent"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ScriptContentPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="Notes"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty NotesPropertyMetadata;
        /// <summary>
        /// The backing CLR DCP property metadata object for the <see cref="Attempt"/> EntityProperty.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty AttemptPropertyMetadata;

        /// <summary>
        /// Initializes the static EntityProperty metadata members that are backing the <see cref="global::Intersoft.Fensalix.Data.EntityModel.EntityProperty"/> static instance properties.
        /// This constructor will also invoke <see cref="_Initialize"/> for child entity lookups
        /// </summary>
        static Update()
        {
            // UpdateId, Name, CreatedBy, CreatedDate and Attempt are registered as non-nullable.
            // Status, ScriptContent and Notes may be null, so a pending update is valid with no
            // script text or status yet.
            UpdateIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Update, global::System.Guid>("UpdateId", false, true, false, "", "", null, true, false, false));
            NamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Update, global::System.String>("Name", false, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Update, global::System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
            // Unlike Tasks, CreatedDate here is a non-nullable DateTime, so every update row
            // carries a creation time. An unset value unboxes as an error rather than null.
            CreatedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Update, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            StatusPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Update, global::System.String>("Status", true, false, false, "", "", null, true, false, false));
            ScriptContentPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Update, global::System.String>("ScriptContent", true, false, false, "", "", null, true, false, false));
            NotesPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Update, global::System.String>("Notes", true, false, false, "", "", null, true, false, false));
            // Attempt is a non-nullable Int32 count. It stays a plain integer, so incrementing
            // past Int32.MaxValue wraps to a negative number in unchecked code.
            AttemptPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.CommerceSystem.Update, global::System.Int32>("Attempt", false, false, false, "", "", null, true, false, false));
            // Must follow all registrations above; see the note on the same call in Tasks.
            _Initialize();
        }

        internal static void _Initialize()
        {
            global::cyleTec.DomainModels.CommerceSystem.EntityRelations.Initialize();
        }

        #endregion EntityProperty definitions and Static Metadata constructor

        #region Entity Property alias methods and Metadata properties

        /// <summary>Gets or sets the UpdateId value of this Update entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public global::System.Guid UpdateId
        {
            get
            {
                // Unboxes to Guid and throws NullReferenceException if UpdateId was never
                // assigned.
                return (global::System.Guid)this.GetValue(UpdateIdPropertyMetadata);
            }
            set
            {
                this.SetValue(UpdateIdPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the Name value of this Update entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String Name
        {
            get
            {
                return (global::System.String)this.GetValue(NamePropertyMetadata);
            }
            set
            {
                this.SetValue(NamePropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the CreatedBy value of this Update entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String CreatedBy
        {
            get
            {
                return (global::System.String)this.GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                this.SetValue(CreatedByPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the CreatedDate value of this Update entity instance from/to database.</summary>
        public global::System.DateTime CreatedDate
        {
            get
            {
                // Unboxes to a non-nullable DateTime. It throws if CreatedDate is read before
                // being set on a new Update.
                return (global::System.DateTime)this.GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                this.SetValue(CreatedDatePropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the Status value of this Update entity instance from/to database.</summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(20)]
        public global::System.String Status
        {
            get
            {
                // Status is capped at 20 characters by MaxLength(20). Its allowed values are not
                // limited by this type, so comparisons should use the exact stored text.
                return (global::System.String)this.GetValue(StatusPropertyMetadata);
            }
            set
            {
                this.SetValue(StatusPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the ScriptContent value of this Update entity instance from/to database.</summary>
        public global::System.String ScriptContent
        {
            get
            {
                // ScriptContent has no MaxLength attribute, unlike the other strings here, so it
                // is unbounded at this level and may be large.
                return (global::System.String)this.GetValue(ScriptContentPropertyMetadata);
            }
            set
            {
                this.SetValue(ScriptContentPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the Notes value of this Update entity instance from/to database.</summary>
        public global::System.String Notes
        {
            get
            {
                return (global::System.String)this.GetValue(NotesPropertyMetadata);
            }
            set
            {
                this.SetValue(NotesPropertyMetadata, value);
            }
        }

        /// <summary>Gets or sets the Attempt value of this Update entity instance from/to database.</summary>
        public global::System.Int32 Attempt
        {
            get
            {
                // Unboxes to Int32 and throws NullReferenceException if no attempt count has been
                // stored. New rows should set Attempt, for example to 0, before it is read.
                return (global::System.Int32)this.GetValue(AttemptPropertyMetadata);
            }
            set
            {
                this.SetValue(AttemptPropertyMetadata, value);
            }
        }

        #region Navigation Properties

        #endregion

        #endregion Entity Property alias methods and Metadata properties
    }
}

#pragma warning restore 1591
#pragma warning restore 0436

#endregion GENERATED LOOKUPS & ENTITIES
