/*
 * Maps a record that pairs a Guid key with an optional name and a product Guid. Each value is
 * stored under a descriptor registered with EntityMetadata at type load and is read or written
 * through GetValue and SetValue. The static constructor runs EntityRelations.Initialize after the
 * three descriptors exist, and no navigation properties or ForeignKey attributes are declared
 * here.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.Querying;
using Intersoft.Fensalix.Security;

namespace cyleTec.DomainModels.Commerce
{
	public class CollectionActualProductId : EntityBase
	{
		public static new EntityProperty CollectionProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionActualProductId, Guid>("CollectionProductId", false, true, false, "", "", null, true, false, false));
		public static new EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionActualProductId, string>("Name", true, false, false, "", "", default(string), true, false, false));
		public static new EntityProperty ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionActualProductId, Guid>("ProductId", false, false, false, "", "", null, true, false, false));

		static CollectionActualProductId()
		{
			_Initialize();
		}

		internal new static void _Initialize()
		{
			EntityRelations.Initialize();
		}


		[PrimaryKey()]
		public Guid CollectionProductId
		{
			get
			{
				return (Guid)GetValue(CollectionProductIdPropertyMetadata);
			}
			set
			{
				SetValue(CollectionProductIdPropertyMetadata, value);
			}
		}

		[MaxLength(4000)]
		public string Name
		{
			get
			{
				return (string)GetValue(NamePropertyMetadata);
			}
			set
			{
				SetValue(NamePropertyMetadata, value);
			}
		}

		/// <summary>
		/// ProductId has no ForeignKey attribute, so no link to a product entity is declared here.
		/// Its getter unboxes, so the store must hold a Guid.
		/// </summary>
		public Guid ProductId
		{
			get
			{
				return (Guid)GetValue(ProductIdPropertyMetadata);
			}
			set
			{
				SetValue(ProductIdPropertyMetadata, value);
			}
		}
	}
}
