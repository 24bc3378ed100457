/*
 * Defines a persisted record tied to one SerialNumber through a Guid foreign key. It holds an
 * Action string of at most 50 characters, an optional RelatedId, an optional Properties string,
 * audit fields, a soft-delete flag and an 8-byte Timestamp. Each value is backed by a static
 * EntityProperty registered with EntityMetadata, and every getter and setter goes through GetValue
 * and SetValue with that object rather than a private field. Static field initializers register
 * all metadata before the static constructor calls EntityRelations.Initialize, so first use of the
 * type triggers both in that order. The SerialNumber navigation property carries the parent entity
 * alongside the raw SerialNumberId key.
 */
#pragma warning disable 1591

namespace cyleTec.DomainModels.Commerce
{
	using System;
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Data;
	using Intersoft.Fensalix.Data.ComponentModel;
	using Intersoft.Fensalix.Data.EntityModel;
	using Intersoft.Fensalix.UI.Commands;
	using Intersoft.Fensalix.Data.Querying;
	
	
	public class SerialNumberTransaction : EntityBase
	{
		/// <summary>
		/// Registrations run top to bottom because C# executes static field initializers in
		/// declaration order. The fifth argument, SerialNumber, matches both the navigation
		/// property below and the ForeignKey attribute on SerialNumberId, and it is the only data
		/// property here with a non-empty value in that position.
		/// </summary>
		public static EntityProperty SerialNumberIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SerialNumberTransaction, System.Guid>("SerialNumberId", false, false, false, @"SerialNumber", @"", null, true, false, false));
		public static EntityProperty ActionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SerialNumberTransaction, System.String>("Action", false, false, false, @"", @"", null, true, false, false));
		/// <summary>
		/// The first flag after the name is true only for RelatedId, Properties and SyncTime, the
		/// three values a caller may leave empty. Every other field passes false.
		/// </summary>
		public static EntityProperty RelatedIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SerialNumberTransaction, System.Nullable<System.Guid>>("RelatedId", true, false, false, @"", @"", null, true, false, false));
		public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SerialNumberTransaction, System.String>("Properties", true, false, false, @"", @"", null, true, false, false));
		public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SerialNumberTransaction, System.String>("CreatedBy", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SerialNumberTransaction, System.DateTime>("CreatedDate", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SerialNumberTransaction, System.String>("ModifiedBy", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SerialNumberTransaction, System.DateTime>("ModifiedDate", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SerialNumberTransaction, System.Nullable<System.DateTime>>("SyncTime", true, false, false, @"", @"", null, true, false, false));
		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SerialNumberTransaction, System.Boolean>("IsDeleted", false, false, false, @"", @"", null, true, false, false));
		public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SerialNumberTransaction, System.Byte[]>("Timestamp", false, false, false, @"", @"", null, true, false, false));
		/// <summary>
		/// Only this registration sets the third argument to true, which matches the [PrimaryKey]
		/// attribute on SerialNumberTransactionId. The fourth stays false, and no [AutoIncrement]
		/// accompanies the key.
		/// </summary>
		public static EntityProperty SerialNumberTransactionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SerialNumberTransaction, System.Guid>("SerialNumberTransactionId", false, true, false, @"", @"", null, true, false, false));
		/// <summary>
		/// Registered as a scalar navigation with QueryDirection.Up, pointing from this record to
		/// one parent SerialNumber rather than to a list of children.
		/// </summary>
		public static EntityProperty SerialNumberPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<SerialNumberTransaction, SerialNumber>("SerialNumber", false, @"", QueryDirection.Up));
		
		/// <summary>
		/// C# runs this once, after every static field initializer above and before the type is
		/// first used. _Initialize is internal, so code elsewhere in the assembly can call it as
		/// well.
		/// </summary>
		static SerialNumberTransaction()
		{
			_Initialize();
		}
		
		internal static void _Initialize()
		{
			cyleTec.DomainModels.Commerce.EntityRelations.Initialize();
		}
		
		/// <summary>
		/// The default foreign key field identifying SerialNumber of the related SerialNumber entity
		/// </summary>
		[ForeignKey(typeof(SerialNumber), "SerialNumberId", "SerialNumber", Name="FK_SerialNumberTransactions_SerialNumbers")]
		public System.Guid SerialNumberId
		{
			// The unboxing cast expects GetValue to return a boxed Guid; a null there would throw
			// instead of producing Guid.Empty.
			get
			{
				return (System.Guid)this.GetValue(SerialNumberIdPropertyMetadata);
			}
			set
			{
				this.SetValue(SerialNumberIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Capped at 50 characters. Action is a plain string, so this class enforces no fixed set
		/// of allowed values.
		/// </summary>
		[MaxLength(50)]
		public System.String Action
		{
			get
			{
				return (System.String)this.GetValue(ActionPropertyMetadata);
			}
			set
			{
				this.SetValue(ActionPropertyMetadata, value);
			}
		}

		public System.Nullable<System.Guid> RelatedId
		{
			get
			{
				// Casting to Nullable<Guid> lets a stored null come back as a RelatedId with no
				// value, whereas the SerialNumberId cast cannot.
				return (System.Nullable<System.Guid>)this.GetValue(RelatedIdPropertyMetadata);
			}
			set
			{
				this.SetValue(RelatedIdPropertyMetadata, value);
			}
		}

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
		/// The array is capped at 8 bytes. The getter returns whatever array GetValue holds, and
		/// this class makes no copy of it.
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

		[PrimaryKey]
		public System.Guid SerialNumberTransactionId
		{
			get
			{
				return (System.Guid)this.GetValue(SerialNumberTransactionIdPropertyMetadata);
			}
			set
			{
				this.SetValue(SerialNumberTransactionIdPropertyMetadata, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the related SerialNumber entity.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.ScalarUp)]
		public SerialNumber SerialNumber
		{
			// Returns the parent entity stored under the navigation metadata. This is separate
			// from SerialNumberId, and nothing in this class copies one into the other.
			get
			{
				return (SerialNumber)this.GetValue(SerialNumberPropertyMetadata);
			}
			set
			{
				this.SetValue(SerialNumberPropertyMetadata, value);
			}
		}
	}
}

#pragma warning restore 1591
