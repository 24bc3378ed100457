/*
 * Game player entity whose values are read and written through EntityBase's GetValue and SetValue,
 * each keyed by a static EntityProperty registered with EntityMetadata. The static constructor
 * calls _Initialize, and through it EntityRelations.Initialize, before any instance is used. The
 * Initialize override gives each player a GamePoints child list bound to its metadata. Properties
 * holds JSON text, and PropertiesModel parses it lazily into a cached GamePlayerPropertiesModel.
 * OnPropertyChanged drops that cache when Properties is reported changed, so the next read parses
 * the text again. Score is a plain auto-property outside the metadata system.
 */
using System;
using System.Linq.Expressions;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using System.Runtime.Serialization;
using cyleTecDataAnnotations = Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce 
{
    public partial class GamePlayer : EntityBase
    {
        #region Properties

        		/// <summary>
        		/// Registered once during static initialization of the type. The getter and setter
        		/// below must pass this same metadata field, and every other value follows the same
        		/// pattern. The PrimaryKey attribute marks this Guid as the entity key.
        		/// </summary>
        		public static EntityProperty GamePlayerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.Guid>("GamePlayerId", false, true, false, "", "", null, true, false, false));
		[cyleTecDataAnnotations.PrimaryKey]

		public System.Guid GamePlayerId 
		{ 
			get
			{
				return (System.Guid) GetValue(GamePlayerIdPropertyMetadata);
			}
			set
			{
				SetValue(GamePlayerIdPropertyMetadata, value); 
			}
		}		public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.String>("Name", false, false, false, "", "", null, true, false, false));
		[cyleTecDataAnnotations.MaxLength(250)]

		public System.String Name 
		{ 
			get
			{
				return (System.String) GetValue(NamePropertyMetadata);
			}
			set
			{
				SetValue(NamePropertyMetadata, value); 
			}
		}		public static EntityProperty ExternalIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.String>("ExternalId", true, false, false, "", "", null, true, false, false));
		[cyleTecDataAnnotations.MaxLength(100)]

		public System.String ExternalId 
		{ 
			get
			{
				return (System.String) GetValue(ExternalIdPropertyMetadata);
			}
			set
			{
				SetValue(ExternalIdPropertyMetadata, value); 
			}
		}		public static EntityProperty ExternalTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.String>("ExternalType", true, false, false, "", "", null, true, false, false));
		[cyleTecDataAnnotations.MaxLength(50)]

		public System.String ExternalType 
		{ 
			get
			{
				return (System.String) GetValue(ExternalTypePropertyMetadata);
			}
			set
			{
				SetValue(ExternalTypePropertyMetadata, value); 
			}
		}		public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.String>("Properties", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Raw JSON text behind PropertiesModel. OnPropertyChanged compares against the name
		/// registered for this value, so changing the "Properties" string would stop the cached
		/// model from being dropped.
		/// </summary>
		public System.String Properties 
		{ 
			get
			{
				return (System.String) GetValue(PropertiesPropertyMetadata);
			}
			set
			{
				SetValue(PropertiesPropertyMetadata, value); 
			}
		}		public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
		[cyleTecDataAnnotations.MaxLength(255)]

		public System.String CreatedBy 
		{ 
			get
			{
				return (System.String) GetValue(CreatedByPropertyMetadata);
			}
			set
			{
				SetValue(CreatedByPropertyMetadata, value); 
			}
		}		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
		/// <summary>
		/// CreatedDate and ModifiedDate are non-nullable DateTime values that carry the UTC
		/// serialization attribute, as both sync times do.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]

		public System.DateTime CreatedDate 
		{ 
			get
			{
				return (System.DateTime) GetValue(CreatedDatePropertyMetadata);
			}
			set
			{
				SetValue(CreatedDatePropertyMetadata, value); 
			}
		}		public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
		[cyleTecDataAnnotations.MaxLength(255)]

		public System.String ModifiedBy 
		{ 
			get
			{
				return (System.String) GetValue(ModifiedByPropertyMetadata);
			}
			set
			{
				SetValue(ModifiedByPropertyMetadata, value); 
			}
		}		public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
		[DateTimeSerialization(DateTimeKind.Utc)]

		public System.DateTime ModifiedDate 
		{ 
			get
			{
				return (System.DateTime) GetValue(ModifiedDatePropertyMetadata);
			}
			set
			{
				SetValue(ModifiedDatePropertyMetadata, value); 
			}
		}		public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.Nullable< System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
		/// <summary>
		/// Nullable, unlike CreatedDate and ModifiedDate, so null is a valid stored value for
		/// SyncTime and ExternalSyncTime.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]

		public System.Nullable< System.DateTime> SyncTime 
		{ 
			get
			{
				return (System.Nullable< System.DateTime>) GetValue(SyncTimePropertyMetadata);
			}
			set
			{
				SetValue(SyncTimePropertyMetadata, value); 
			}
		}		public static EntityProperty ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.Nullable< System.DateTime>>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
		[DateTimeSerialization(DateTimeKind.Utc)]

		public System.Nullable< System.DateTime> ExternalSyncTime 
		{ 
			get
			{
				return (System.Nullable< System.DateTime>) GetValue(ExternalSyncTimePropertyMetadata);
			}
			set
			{
				SetValue(ExternalSyncTimePropertyMetadata, value); 
			}
		}		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));

		public System.Boolean IsDeleted 
		{ 
			get
			{
				return (System.Boolean) GetValue(IsDeletedPropertyMetadata);
			}
			set
			{
				SetValue(IsDeletedPropertyMetadata, value); 
			}
		}		public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GamePlayer, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
		/// <summary>
		/// MaxLength caps this byte array at 8 bytes.
		/// </summary>
		[cyleTecDataAnnotations.MaxLength(8)]

		public System.Byte[] Timestamp 
		{ 
			get
			{
				return (System.Byte[]) GetValue(TimestampPropertyMetadata);
			}
			set
			{
				SetValue(TimestampPropertyMetadata, value); 
			}
		}		public static EntityProperty GamePointsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<GamePlayer, RelatedList<GamePoint>>("GamePoints", false, "", QueryDirection.Ascending));
		[cyleTecDataAnnotations.NavigationProperty(cyleTecDataAnnotations.NavigationPropertyType.Children)]

		public RelatedList<GamePoint> GamePoints 
		{ 
			get
			{
				return (RelatedList<GamePoint>) GetValue(GamePointsPropertyMetadata);
			}
			set
			{
				SetValue(GamePointsPropertyMetadata, value); 
			}
		}
        #endregion //Properties

        #region C'tors

        /// <summary>
        /// Static field initializers run before this body, so every EntityProperty above is already
        /// registered when EntityRelations.Initialize runs.
        /// </summary>
        static GamePlayer()
        {
            _Initialize();
        }

        public GamePlayer()
        {
        }
        #endregion

        #region Methods

        
        /// <summary>
        /// Runs the base setup first, then binds a new GamePoints list to this player and its
        /// metadata, so GamePoints holds a list once Initialize has run.
        /// </summary>
        protected override void Initialize()
        {
        
            base.Initialize();
            this.GamePoints = new RelatedList<GamePoint>(this, GamePointsPropertyMetadata);
        }

        /// <summary>
        /// Clearing the cache before the base call means a change to Properties forces the next
        /// PropertiesModel read to parse the new JSON. Any other property name goes straight to the
        /// base.
        /// </summary>
        protected override void OnPropertyChanged(String propertyName)
        { 
            if (propertyName == PropertiesPropertyMetadata.Name)
            {
                _propertiesModel = null;
            }
            base.OnPropertyChanged(propertyName);
        }

        #endregion //Methods

        #region Data Properties
        /// <summary>
        /// Auto-property with its own backing field, so it is not registered with EntityMetadata
        /// and not stored through GetValue or SetValue.
        /// </summary>
        public System.Int64 Score { get; set; }

		#endregion //Data Properties

		#region Model Properties

		/// <summary>
		/// Cache for PropertiesModel. Null means the model has not been parsed yet or was dropped
		/// after Properties changed.
		/// </summary>
		private GamePlayerPropertiesModel _propertiesModel;

        /// <summary>
        /// Excluded from data contract serialization, since the same data travels as the Properties
        /// JSON text.
        /// </summary>
        [IgnoreDataMember]
        public GamePlayerPropertiesModel PropertiesModel
        {
            get
            {
                // On a cache miss it parses Properties. Null, empty or unparseable text yields a
                // new default model, which is cached but never written back to Properties. For
                // example, with Properties null, the first read returns an empty model and
                // Properties stays null.
                if (_propertiesModel == null)
                {
                    String data = this.Properties;
                    if (!String.IsNullOrEmpty(data))
                    {
                        // Any exception from deserialization is swallowed, leaving the cache null
                        // so the default model below is used.
                        try
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<GamePlayerPropertiesModel>(data);
                        }
                        catch
                        {
                        }
                    }

                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new GamePlayerPropertiesModel();
                    }
                }

                return _propertiesModel;
            }
            set
            {
                // Properties is rewritten only when value compares unequal to the cached model
                // under !=. Assigning null clears both the cache and Properties, so the next get
                // returns a fresh default model. If the write to Properties reaches
                // OnPropertyChanged, the cache set here is cleared and the next read parses the
                // JSON just written.
                if (_propertiesModel != value)
                {
                    _propertiesModel = value;
                    this.Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }
		#endregion //Model Properties

    }
    #region EntityRelations
	public partial class GamePlayer
	{
		/// <summary>
		/// Called by the static constructor, so it runs once when the type is initialized.
		/// </summary>
		internal static void _Initialize()
		{ 
			EntityRelations.Initialize();
		}
	}
	#endregion
}
