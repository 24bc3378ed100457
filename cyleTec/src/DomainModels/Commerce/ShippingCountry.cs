/*
 * Defines a persisted country entry keyed by a Guid. It holds an optional two-character
 * CountryCode, a free-form States string, audit fields, a soft-delete flag, an 8-byte Timestamp
 * and a list of child ShippingRate records. Every property reads and writes through GetValue and
 * SetValue with the static EntityProperty registered for it. Static initializers register that
 * metadata first, and the static constructor then calls EntityRelations.Initialize. The instance
 * Initialize override gives each object its own ShippingRates list bound to this entity.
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
	
	
	public class ShippingCountry : EntityBase
	{
		/// <summary>
		/// The third argument is true only for this key, which matches [PrimaryKey]. The fourth is
		/// false and there is no [AutoIncrement], so the Guid is not marked as generated.
		/// </summary>
		public static EntityProperty ShippingCountryIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCountry, System.Guid>("ShippingCountryId", false, true, false, @"", @"", null, true, false, false));
		/// <summary>
		/// CountryCode and States pass true as the second argument, as SyncTime does. The audit
		/// strings and dates pass false.
		/// </summary>
		public static EntityProperty CountryCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCountry, System.String>("CountryCode", true, false, false, @"", @"", null, true, false, false));
		public static EntityProperty StatesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCountry, System.String>("States", true, false, false, @"", @"", null, true, false, false));
		public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCountry, System.String>("CreatedBy", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCountry, System.DateTime>("CreatedDate", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCountry, System.String>("ModifiedBy", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCountry, System.DateTime>("ModifiedDate", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCountry, System.Nullable<System.DateTime>>("SyncTime", true, false, false, @"", @"", null, true, false, false));
		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCountry, System.Boolean>("IsDeleted", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCountry, System.Byte[]>("Timestamp", false, false, false, @"", @"", null, true, false, false));
		/// <summary>
		/// Registered as a list navigation with QueryDirection.Down, running from this country to
		/// its many ShippingRate children.
		/// </summary>
		public static EntityProperty ShippingRatesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<ShippingCountry, RelatedList<ShippingRate>>("ShippingRates", false, @"", QueryDirection.Down));
		
		/// <summary>
		/// The body is empty; the ShippingRates list is created in the Initialize override, not
		/// here.
		/// </summary>
		public ShippingCountry()
		{
		}
		
		/// <summary>
		/// Calls base.Initialize first and then stores a new RelatedList. That list receives this
		/// entity and the ShippingRates metadata, so each instance gets its own list object instead
		/// of sharing one.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.ShippingRates = new Intersoft.Fensalix.Data.EntityModel.RelatedList<ShippingRate>(this, ShippingRatesPropertyMetadata);
		}
		
		/// <summary>
		/// Runs once per type, after the metadata fields above are registered, and hands off to the
		/// internal _Initialize.
		/// </summary>
		static ShippingCountry()
		{
			_Initialize();
		}
		
		internal static void _Initialize()
		{
			cyleTec.DomainModels.Commerce.EntityRelations.Initialize();
		}
		
		[PrimaryKey]
		public System.Guid ShippingCountryId
		{
			get
			{
				return (System.Guid)this.GetValue(ShippingCountryIdPropertyMetadata);
			}
			set
			{
				this.SetValue(ShippingCountryIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Limited to two characters. This class applies no further format check to the code.
		/// </summary>
		[MaxLength(2)]
		public System.String CountryCode
		{
			get
			{
				return (System.String)this.GetValue(CountryCodePropertyMetadata);
			}
			set
			{
				this.SetValue(CountryCodePropertyMetadata, value);
			}
		}

		/// <summary>
		/// States has no MaxLength attribute, unlike the other strings here, and this class neither
		/// parses nor validates its content.
		/// </summary>
		public System.String States
		{
			get
			{
				return (System.String)this.GetValue(StatesPropertyMetadata);
			}
			set
			{
				this.SetValue(StatesPropertyMetadata, value);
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
		/// Capped at 8 bytes; the getter returns the stored array as is.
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
		/// Gets or sets the related ShippingRate entities.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<ShippingRate> ShippingRates
		{
			// Returns the list assigned in Initialize unless a caller has replaced it. Writing
			// through the setter swaps the whole collection under the same metadata rather than
			// merging items.
			get
			{
				return (RelatedList<ShippingRate>)this.GetValue(ShippingRatesPropertyMetadata);
			}
			set
			{
				this.SetValue(ShippingRatesPropertyMetadata, value);
			}
		}
	}
}

#pragma warning restore 1591
