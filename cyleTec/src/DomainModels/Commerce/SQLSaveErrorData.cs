/*
 * Entity that holds an error record: an id, an error message text, the entity that had the error,
 * the related entities, a creation date, a user id and an entity type, all kept in the Fensalix
 * entity model. The static constructor registers seven metadata objects and then calls
 * _Initialize. Each property passes its matching metadata field to GetValue or SetValue. The
 * language runs the static constructor before any instance or static member is used, so those
 * fields are assigned before a property can read them.
 */
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;
namespace cyleTec.DomainModels.Commerce
{
	public class SQLSaveErrorData : EntityBase
	{
		public static EntityProperty IdPropertyMetadata;

		/// <summary>
		/// The spelling ErrorMesssage is the same in this field, in the registered name string and
		/// in the property below.
		/// </summary>
		public static EntityProperty ErrorMesssagePropertyMetadata;

		public static EntityProperty EntityWithErrorPropertyMetadata;

		public static EntityProperty EntitiesPropertyMetadata;

		public static EntityProperty CreatedDatePropertyMetadata;

		public static EntityProperty UserIdPropertyMetadata;

		public static EntityProperty EntityTypePropertyMetadata;

		public SQLSaveErrorData()
		{
		}

		protected override void Initialize()
		{
			base.Initialize();
		}

		static SQLSaveErrorData()
		{
			// Only Id passes true as the second argument. Every other registration here uses the
			// same argument list apart from its name and value type.
			IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SQLSaveErrorData, Guid>("Id", false, true, false, "", "", null, true, false, false));
			ErrorMesssagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SQLSaveErrorData, string>("ErrorMesssage", false, false, false, "", "", null, true, false, false));
			EntityWithErrorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SQLSaveErrorData, string>("EntityWithError", false, false, false, "", "", null, true, false, false));
			EntitiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SQLSaveErrorData, string>("Entities", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SQLSaveErrorData, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SQLSaveErrorData, string>("UserId", false, false, false, "", "", null, true, false, false));
			EntityTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SQLSaveErrorData, string>("EntityType", false, false, false, "", "", null, true, false, false));
			// This call runs after all seven registrations, so every metadata field is assigned
			// before _Initialize.
			SQLSaveErrorData._Initialize();
		}

		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}

		[PrimaryKey]
		public Guid Id
		{
			get
			{
				// This is an unboxing cast, so the stored value must be a boxed Guid, otherwise
				// InvalidCastException is thrown.
				return (Guid)this.GetValue(SQLSaveErrorData.IdPropertyMetadata);
			}
			set
			{
				this.SetValue(SQLSaveErrorData.IdPropertyMetadata, value);
			}
		}

		public string ErrorMesssage
		{
			get
			{
				return (string)this.GetValue(SQLSaveErrorData.ErrorMesssagePropertyMetadata);
			}
			set
			{
				this.SetValue(SQLSaveErrorData.ErrorMesssagePropertyMetadata, value);
			}
		}

		public string EntityWithError
		{
			get
			{
				return (string)this.GetValue(SQLSaveErrorData.EntityWithErrorPropertyMetadata);
			}
			set
			{
				this.SetValue(SQLSaveErrorData.EntityWithErrorPropertyMetadata, value);
			}
		}

		public string Entities
		{
			get
			{
				return (string)this.GetValue(SQLSaveErrorData.EntitiesPropertyMetadata);
			}
			set
			{
				this.SetValue(SQLSaveErrorData.EntitiesPropertyMetadata, value);
			}
		}

		public DateTime CreatedDate
		{
			get
			{
				// The same unboxing rule as Id applies here, for DateTime.
				return (DateTime)this.GetValue(SQLSaveErrorData.CreatedDatePropertyMetadata);
			}
			set
			{
				this.SetValue(SQLSaveErrorData.CreatedDatePropertyMetadata, value);
			}
		}

		public string UserId
		{
			get
			{
				return (string)this.GetValue(SQLSaveErrorData.UserIdPropertyMetadata);
			}
			set
			{
				this.SetValue(SQLSaveErrorData.UserIdPropertyMetadata, value);
			}
		}

		public string EntityType
		{
			get
			{
				return (string)this.GetValue(SQLSaveErrorData.EntityTypePropertyMetadata);
			}
			set
			{
				this.SetValue(SQLSaveErrorData.EntityTypePropertyMetadata, value);
			}
		}
	}
}
