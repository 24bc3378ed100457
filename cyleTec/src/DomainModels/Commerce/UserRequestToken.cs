/*
 * Defines a token entity linked to one User by UserId, with a Type string, an expiry date and
 * optional response and sync times, all stored through metadata registered in the static
 * constructor. Its Properties column holds JSON that PropertiesModel parses on demand into a
 * UserRequestTokenPropertiesModel and caches, and assigning PropertiesModel serializes a model
 * back into Properties. OnPropertyChanged drops that cache whenever a change to Properties is
 * reported, so the next read parses the current JSON again.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Services;
using System.Runtime.Serialization;
using Intersoft.Fensalix.Storage;
using cyleTec.DomainModels;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    ///     Represents the entity UserRequestToken.
    /// </summary>
    public class UserRequestToken : EntityBase
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="UserRequestToken"/> class.
        /// </summary>
        public UserRequestToken()
        {
        }

        /// <summary>
        /// Cached parse of Properties, where null means it is not yet built or was cleared by
        /// OnPropertyChanged.
        /// </summary>
        private UserRequestTokenPropertiesModel _propertiesModel;

        /// <summary>
        ///     Property model that maps the properties of a <see cref="UserRequestTokenPropertiesModel" /> type to
        ///     their corresponding object representation as <see cref="Properties" />. Use this property to serialize or
        ///     de-serialize a <see cref="UserRequestTokenPropertiesModel" /> to or from the Properties property.
        /// </summary>
        /// <value>The model.</value>
        [IgnoreDataMember]
        public UserRequestTokenPropertiesModel PropertiesModel
        {
            get
            {
                // Parses only when no model is cached, so repeated reads return the same instance
                // until the cache is cleared.
                if (_propertiesModel == null)
                {
                    // Read once into a local so the emptiness check and the parse use the same
                    // string.
                    var value = Properties;
                    if (!string.IsNullOrEmpty(value))
                    {
                        // When parsing throws, the exception is swallowed and the field stays
                        // null, so the fallback below supplies an empty model.
                        try
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<UserRequestTokenPropertiesModel>(value);
                        }
                        catch
                        {
                            //NOTE: In the case deserialization fails, we will go and create a new 
                            // instance of the model.
                        }
                    }
                    // Covers empty or null Properties, a failed parse and a null parse result, so
                    // the getter never returns null.
                    if (_propertiesModel == null)
                        _propertiesModel = new UserRequestTokenPropertiesModel();
                }
                return _propertiesModel;
            }

            set
            {
                // Reassigning the instance already held does nothing, so changes made to that
                // instance are not written to Properties this way. Any different instance is
                // serialized.
                if (!ReferenceEquals(_propertiesModel, value))
                {
                    _propertiesModel = value;
                    // Null clears Properties, and with the cache also null, the next read yields a
                    // fresh empty model.
                    Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }

        /// <summary>
        ///     Called when a property changes.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification runs first, and then the cache is dropped for Properties
            // changes.
            base.OnPropertyChanged(propertyName);

            // Compares the exact name "Properties", so changes to other properties such as Type
            // keep the cached model.
            if (propertyName == "Properties")
                _propertiesModel = null;
        }

        /// <summary>
        ///    Initializes the metadata for the <c>UserRequestToken</c> entity.
        /// </summary>
        public static EntityProperty UserRequestTokenIdPropertyMetadata, UserIdPropertyMetadata, TypePropertyMetadata, PropertiesPropertyMetadata, ResponseDatePropertyMetadata, ExpireDatePropertyMetadata, CreatedByPropertyMetadata, CreatedDatePropertyMetadata, ModifiedByPropertyMetadata, ModifiedDatePropertyMetadata, SyncTimePropertyMetadata, IsDeletedPropertyMetadata, TimestampPropertyMetadata, 
			UserPropertyMetadata;
        /// <summary>
        /// Runs once before the type is first used, and every metadata field must be set here
        /// before any accessor uses it.
        /// </summary>
        static UserRequestToken()
		{
			UserRequestTokenIdPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, Guid>("UserRequestTokenId", false, true, false, "", "", null, true, false, false));
			UserIdPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, Guid>("UserId", false, false, false, "User", "", null, true, false, false));
			TypePropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, string>("Type", false, false, false, "", "", null, true, false, false));
			PropertiesPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, string>("Properties", true, false, false, "", "", null, true, false, false));
			// ResponseDate and SyncTime are registered as nullable DateTime, while ExpireDate is a
			// non-nullable DateTime.
			ResponseDatePropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, DateTime?>("ResponseDate", true, false, false, "", "", null, true, false, false));
			ExpireDatePropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, DateTime>("ExpireDate", false, false, false, "", "", null, true, false, false));
			CreatedByPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			SyncTimePropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
			TimestampPropertyMetadata = 
				EntityMetadata.Register(new DataEntityProperty<UserRequestToken, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
			// Navigation to the owning User, paired with the UserId foreign key whose metadata
			// names "User".
			UserPropertyMetadata = 
				EntityMetadata.Register(new NavigationScalarEntityProperty<UserRequestToken, User>("User", false, "", QueryDirection.Inherited));
			// Called after all registrations, as NavigationMenuItem also does.
			_Initialize();
        }
        
        /// <summary>
        /// Delegates to EntityRelations.Initialize. Being internal, it can also be called from
        /// elsewhere in this assembly.
        /// </summary>
        internal static void _Initialize()
        {
           EntityRelations.Initialize();
        }


        /// <summary>
        ///    UserRequestTokenId.
        /// </summary>
		[PrimaryKey]
		public Guid UserRequestTokenId
		{
			// Only this registration passes true as the third argument, which matches the
			// PrimaryKey attribute on UserRequestTokenId.
			get { return (Guid)GetValue(UserRequestTokenIdPropertyMetadata); }
			set { SetValue(UserRequestTokenIdPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    UserId.
        /// </summary>
		[ForeignKey(typeof(User), "UserId", "User", Name = "FK_UserRequestTokens_Users")]
		public Guid UserId
		{
			get { return (Guid)GetValue(UserIdPropertyMetadata); }
			set { SetValue(UserIdPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    Type.
        /// </summary>
		[MaxLength(20)]
		public string Type
		{
			// Type is capped at 20 characters here, narrower than the 50 allowed for
			// NavigationMenuItem.Type.
			get { return (string)GetValue(TypePropertyMetadata); }
			set { SetValue(TypePropertyMetadata, value); }
		}
        
        /// <summary>
        ///    Properties.
        /// </summary>
		public string Properties
		{
			get { return (string)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    ResponseDate.
        /// </summary>
		public DateTime? ResponseDate
		{
			get { return (DateTime?)GetValue(ResponseDatePropertyMetadata); }
			set { SetValue(ResponseDatePropertyMetadata, value); }
		}
        
        /// <summary>
        ///    ExpireDate.
        /// </summary>
		public DateTime ExpireDate
		{
			get { return (DateTime)GetValue(ExpireDatePropertyMetadata); }
			set { SetValue(ExpireDatePropertyMetadata, value); }
		}
        
        /// <summary>
        ///    CreatedBy.
        /// </summary>
		[MaxLength(255)]
		public string CreatedBy
		{
			get { return (string)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    CreatedDate.
        /// </summary>
		public DateTime CreatedDate
		{
			get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
        
        /// <summary>
        ///    ModifiedBy.
        /// </summary>
		[MaxLength(255)]
		public string ModifiedBy
		{
			get { return (string)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    ModifiedDate.
        /// </summary>
		public DateTime ModifiedDate
		{
			get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
        
        /// <summary>
        ///    SyncTime.
        /// </summary>
		public DateTime? SyncTime
		{
			get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}
        
        /// <summary>
        ///    IsDeleted.
        /// </summary>
		public bool IsDeleted
		{
			get { return (bool)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}
        
        /// <summary>
        ///    Timestamp.
        /// </summary>
		[MaxLength(8)]
		public byte[] Timestamp
		{
			get { return (byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}


        /// <summary>
        ///    User.
        /// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public User User
		{
			get { return (User)GetValue(UserPropertyMetadata); }
			set { SetValue(UserPropertyMetadata, value); }
		}
    }
}
