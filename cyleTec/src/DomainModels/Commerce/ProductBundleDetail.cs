/*
 * Defines an entity keyed by OrderDetailId that carries one text field, BundleDetail, of up to
 * 4000 characters, stored through the same metadata-keyed GetValue and SetValue as the other
 * entities. The static constructor registers both properties before it calls _Initialize.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductBundleDetail : EntityBase
	{
		public static new EntityProperty OrderDetailIdPropertyMetadata;
		public static new EntityProperty BundleDetailPropertyMetadata;

		static ProductBundleDetail()
		{
			// OrderDetailId metadata
			OrderDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundleDetail, Guid>("OrderDetailId", false, true, false, "", "", null, true, false, false));

			// BundleDetail metadata
			BundleDetailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductBundleDetail, String>("BundleDetail", true, false, false, "", "", null, true, false, false));

			_Initialize();
		}
		
		/// <summary>
		/// Only sets up relations; unlike ProductBundle, it registers no synchronization or
		/// logical-delete property.
		/// </summary>
		internal static new void _Initialize()
		{
            EntityRelations.Initialize();
		}
		
		[PrimaryKey]
		public Guid OrderDetailId
		{
			get { return (Guid)GetValue(OrderDetailIdPropertyMetadata); }
			set { SetValue(OrderDetailIdPropertyMetadata, value); }
		}
		
		[MaxLength(4000)]
		public String BundleDetail
		{
			get { return (String)GetValue(BundleDetailPropertyMetadata); }
			set { SetValue(BundleDetailPropertyMetadata, value); }
		}
	}

}
