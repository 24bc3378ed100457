/*
 * Defines a persisted state record with an auto-increment integer key and an integer CountryId
 * foreign key to its parent Country. It also holds a Name of at most 200 characters, an optional
 * FullName, audit fields, a soft-delete flag and an 8-byte Timestamp. The entity sits in the
 * middle of a hierarchy: the scalar Country navigation points up to the parent, and the Cities
 * list points down to child City records. All values pass through GetValue and SetValue with
 * static EntityProperty objects, which are registered before the static constructor calls
 * EntityRelations.Initialize. The Initialize override gives each instance its own Cities list.
 */
#pragma warning disable 1591

namespace cyleTec.DomainModels.Commerce
{
	using System;
	using System.Collections.Generic;
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Data;
	using Intersoft.Fensalix.Data.ComponentModel;
	using Intersoft.Fensalix.Data.EntityModel;
	using Intersoft.Fensalix.UI.Commands;
	using Intersoft.Fensalix.Data.Querying;
	
	
	public class State : EntityBase
	{
		/// <summary>
		/// Both the third and fourth arguments are true only here, matching the [PrimaryKey] and
		/// [AutoIncrement] attributes on StateId.
		/// </summary>
		public static EntityProperty StateIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<State, System.Int32>("StateId", false, true, true, @"", @"", null, true, false, false));
		/// <summary>
		/// The fifth argument, Country, matches the navigation property named in the ForeignKey
		/// attribute on CountryId. It is the only data property with a non-empty value in that
		/// position.
		/// </summary>
		public static EntityProperty CountryIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<State, System.Int32>("CountryId", false, false, false, @"Country", @"", null, true, false, false));
		public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<State, System.String>("Name", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty FullNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<State, System.String>("FullName", true, false, false, @"", @"", null, true, false, false));
		/// <summary>
		/// Here CreatedBy and ModifiedBy pass true as the second argument, the same as FullName and
		/// SyncTime, while CreatedDate and ModifiedDate pass false.
		/// </summary>
		public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<State, System.String>("CreatedBy", true, false, false, @"", @"", null, true, false, false));
		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<State, System.DateTime>("CreatedDate", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<State, System.String>("ModifiedBy", true, false, false, @"", @"", null, true, false, false));
		public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<State, System.DateTime>("ModifiedDate", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<State, System.Nullable<System.DateTime>>("SyncTime", true, false, false, @"", @"", null, true, false, false));
		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<State, System.Boolean>("IsDeleted", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<State, System.Byte[]>("Timestamp", false, false, false, @"", @"", null, true, false, false));
		/// <summary>
		/// Country is a scalar navigation with QueryDirection.Up to one parent, while Cities below
		/// is a list navigation with QueryDirection.Down to many children.
		/// </summary>
		public static EntityProperty CountryPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<State, Country>("Country", false, @"", QueryDirection.Up));
		public static EntityProperty CitiesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<State, RelatedList<City>>("Cities", false, @"", QueryDirection.Down));
		
		/// <summary>
		/// The body is empty; the Cities list is created in the Initialize override instead.
		/// </summary>
		public State()
		{
		}
		
		/// <summary>
		/// Calls base.Initialize before assigning a new RelatedList bound to this entity and the
		/// Cities metadata, so each State holds its own list object.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.Cities = new Intersoft.Fensalix.Data.EntityModel.RelatedList<City>(this, CitiesPropertyMetadata);
		}
		
		/// <summary>
		/// Runs once, after every static metadata field has been registered, and then defers to the
		/// internal _Initialize.
		/// </summary>
		static State()
		{
			_Initialize();
		}
		
		internal static void _Initialize()
		{
			cyleTec.DomainModels.Commerce.EntityRelations.Initialize();
		}
		
		[PrimaryKey]
		[AutoIncrement]
		public System.Int32 StateId
		{
			// StateId is an int, so the unboxing cast needs GetValue to return a boxed Int32; a
			// null here would throw.
			get
			{
				return (System.Int32)this.GetValue(StateIdPropertyMetadata);
			}
			set
			{
				this.SetValue(StateIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// The default foreign key field identifying Country of the related Country entity
		/// </summary>
		[ForeignKey(typeof(Country), "CountryId", "Country", Name="FK_States_Countries1")]
		public System.Int32 CountryId
		{
			get
			{
				return (System.Int32)this.GetValue(CountryIdPropertyMetadata);
			}
			set
			{
				this.SetValue(CountryIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Name is capped at 200 characters, and FullName below at 500.
		/// </summary>
		[MaxLength(200)]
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

		[MaxLength(500)]
		public System.String FullName
		{
			get
			{
				return (System.String)this.GetValue(FullNamePropertyMetadata);
			}
			set
			{
				this.SetValue(FullNamePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Capped at 255 characters, the same limit as ModifiedBy.
		/// </summary>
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

		public System.Nullable<System.DateTime> SyncTime
		{
			get
			{
				return (System.Nullable<System.DateTime>)this.GetValue(SyncTimePropertyMetadata);
			}
			set
			{
				this.SetValue(SyncTimePropertyMetadata, value);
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
		/// Capped at 8 bytes; the getter hands back the stored array without copying it.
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
		/// Gets or sets the related Country entity.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.ScalarUp)]
		public Country Country
		{
			// Returns whatever entity is stored under the Country navigation metadata. Setting it
			// does not change CountryId within this class, because the two are separate values.
			get
			{
				return (Country)this.GetValue(CountryPropertyMetadata);
			}
			set
			{
				this.SetValue(CountryPropertyMetadata, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the related City entities.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<City> Cities
		{
			// Returns the list created in Initialize unless the setter has replaced it. Assigning
			// a new list swaps the whole collection under the same metadata.
			get
			{
				return (RelatedList<City>)this.GetValue(CitiesPropertyMetadata);
			}
			set
			{
				this.SetValue(CitiesPropertyMetadata, value);
			}
		}
	}
}

#pragma warning restore 1591
