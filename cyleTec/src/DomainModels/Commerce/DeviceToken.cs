/*
 * Defines a device-token record as a Fensalix entity. Each property reads and writes its value
 * through the inherited GetValue and SetValue, keyed by a static EntityProperty registered with
 * EntityMetadata. The static field initializers register every metadata entry before the static
 * constructor calls EntityRelations.Initialize. Initialize then gives each new instance its own
 * NotificationSettings list.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;


namespace cyleTec.DomainModels.Commerce 
{
	public class DeviceToken : EntityBase
	{
		public DeviceToken() : base() 
		{
		}
	
		#region PropertyMetadata
		
		/// <summary>
		/// The second flag is set on this entry only, and DeviceTokenId is the only property
		/// carrying [PrimaryKey].
		/// </summary>
		public static EntityProperty DeviceTokenIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DeviceToken, string>("DeviceTokenId", false, true, false, "", "", (object)null, true, false, false));

		/// <summary>
		/// The fifth argument, "Register", is the name of the navigation entry registered below,
		/// and the ForeignKey attribute on RegisterId repeats that name, so keep these strings in
		/// step when renaming.
		/// </summary>
		public static EntityProperty RegisterIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DeviceToken, Nullable<Guid>>("RegisterId", true, false, false, "Register", "", (object)null, true, false, false));

		public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DeviceToken, string>("UserId", true, false, false, "", "", (object)null, true, false, false));

		public static EntityProperty OperatingSystemPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DeviceToken, string>("OperatingSystem", false, false, false, "", "", (object)null, true, false, false));

		public static EntityProperty TokenPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DeviceToken, string>("Token", false, false, false, "", "", (object)null, true, false, false));

		public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DeviceToken, string>("Name", true, false, false, "", "", (object)null, true, false, false));

		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DeviceToken, DateTime>("CreatedDate", false, false, false, "", "", (object)null, true, false, false));

		public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DeviceToken, DateTime>("ModifiedDate", false, false, false, "", "", (object)null, true, false, false));

		/// <summary>
		/// Registered with QueryDirection.OneToOneOrMany, while NotificationSettings uses
		/// ManyToOne. Both navigation entries are registered after all data entries.
		/// </summary>
		public static EntityProperty RegisterPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<DeviceToken, cyleTec.DomainModels.Commerce.Register>("Register", false, "", QueryDirection.OneToOneOrMany));

		public static EntityProperty NotificationSettingsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<DeviceToken, RelatedList<NotificationSetting>>("NotificationSettings", false, "", QueryDirection.ManyToOne));
		#endregion
		
		[PrimaryKey]
		[MaxLength(128)]
		public string DeviceTokenId 
		{
			// This class has no backing field: the value lives behind GetValue and SetValue, with
			// the metadata entry as its key, and the cast is needed because GetValue returns
			// object.
			get { return (string)GetValue(DeviceTokenIdPropertyMetadata); }
			set { SetValue(DeviceTokenIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// The type is nullable, so a token may have no Register. When it is set, it points at a
		/// Register key through the constraint named here.
		/// </summary>
		[ForeignKey(typeof(cyleTec.DomainModels.Commerce.Register), "RegisterId", "Register", Name = "FK_DeviceTokens_Registers")]
		public Nullable<Guid> RegisterId 
		{
			get { return (Nullable<Guid>)GetValue(RegisterIdPropertyMetadata); }
			set { SetValue(RegisterIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Stored as a string of at most 128 characters, unlike the Guid-typed UserId in EventLog.
		/// </summary>
		[MaxLength(128)]
		public string UserId 
		{
			get { return (string)GetValue(UserIdPropertyMetadata); }
			set { SetValue(UserIdPropertyMetadata, value); }
		}
		
		[MaxLength(128)]
		public string OperatingSystem 
		{
			get { return (string)GetValue(OperatingSystemPropertyMetadata); }
			set { SetValue(OperatingSystemPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Token has no MaxLength attribute, unlike the other string properties of this class.
		/// </summary>
		public string Token 
		{
			get { return (string)GetValue(TokenPropertyMetadata); }
			set { SetValue(TokenPropertyMetadata, value); }
		}
		
		[MaxLength(255)]
		public string Name 
		{
			get { return (string)GetValue(NamePropertyMetadata); }
			set { SetValue(NamePropertyMetadata, value); }
		}
		
		public DateTime CreatedDate 
		{
			// The cast unboxes to DateTime, so the stored value must already be a DateTime.
			get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
		
		public DateTime ModifiedDate 
		{
			get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
		
		[NavigationProperty(NavigationPropertyType.Single)]
		public cyleTec.DomainModels.Commerce.Register Register 
		{
			get { return (cyleTec.DomainModels.Commerce.Register)GetValue(RegisterPropertyMetadata); }
			set { SetValue(RegisterPropertyMetadata, value); }
		}
		
		[NavigationProperty(NavigationPropertyType.Multiple)]
		public RelatedList<cyleTec.DomainModels.Commerce.NotificationSetting> NotificationSettings 
		{
			get { return (RelatedList<cyleTec.DomainModels.Commerce.NotificationSetting>)GetValue(NotificationSettingsPropertyMetadata); }
			set { SetValue(NotificationSettingsPropertyMetadata, value); }
		}
							
		#region Methods

		/// <summary>
		/// Binds a NotificationSettings list to this entity and its metadata entry. base.Initialize
		/// runs first, so this assignment comes after the base setup.
		/// </summary>
		protected override void Initialize() 
		{
			base.Initialize();
			this.NotificationSettings = new RelatedList<cyleTec.DomainModels.Commerce.NotificationSetting>(this, NotificationSettingsPropertyMetadata);
		}

		#region GeneratedCode
		/// <summary>
		/// The static field initializers above have already registered all of this class's metadata
		/// before this body runs, so EntityRelations.Initialize sees every entry.
		/// </summary>
		static DeviceToken()
		{
			_Initialize();
		}

		/// <summary>
		/// Internal, so other code in the assembly can trigger relation setup. EventLog has the
		/// same body.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
		#endregion

		#endregion
	}
}
