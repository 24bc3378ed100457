/*
 * Entity that holds an order DTO with an id, a creation date and a status, kept in the Fensalix
 * entity model rather than in plain fields. The static constructor registers one metadata object
 * per property and then calls _Initialize. Every getter and setter passes its matching metadata
 * field to GetValue or SetValue. The language runs the static constructor before any instance or
 * static member is used, so those fields are set before a property can read them.
 */
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;
namespace cyleTec.DomainModels.Commerce
{
	public class DTOModelData : EntityBase
	{
		public static EntityProperty IdPropertyMetadata;

		public static EntityProperty DataPropertyMetadata;

		public static EntityProperty CreatedDatePropertyMetadata;

		public static EntityProperty StatusPropertyMetadata;

		public DTOModelData()
		{
		}

		protected override void Initialize()
		{
			base.Initialize();
		}

		static DTOModelData()
		{
			// Id's registration differs from the other three only in its second argument, and each
			// registered name string is spelled like the property that reads it.
			IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DTOModelData, Guid>("Id", false, true, false, "", "", null, true, false, false));
			DataPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DTOModelData, OrderDTO>("Data", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DTOModelData, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DTOModelData, string>("Status", false, false, false, "", "", null, true, false, false));
			DTOModelData._Initialize();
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
				// This is an unboxing cast, so a stored value that is not a boxed Guid throws
				// InvalidCastException.
				return (Guid)this.GetValue(DTOModelData.IdPropertyMetadata);
			}
			set
			{
				this.SetValue(DTOModelData.IdPropertyMetadata, value);
			}
		}

		public string Status
		{
			get
			{
				return (string)this.GetValue(DTOModelData.StatusPropertyMetadata);
			}
			set
			{
				this.SetValue(DTOModelData.StatusPropertyMetadata, value);
			}
		}

		public OrderDTO Data
		{
			get
			{
				return (OrderDTO)this.GetValue(DTOModelData.DataPropertyMetadata);
			}
			set
			{
				this.SetValue(DTOModelData.DataPropertyMetadata, value);
			}
		}

		public DateTime CreatedDate
		{
			get
			{
				return (DateTime)this.GetValue(DTOModelData.CreatedDatePropertyMetadata);
			}
			set
			{
				this.SetValue(DTOModelData.CreatedDatePropertyMetadata, value);
			}
		}
	}
}
