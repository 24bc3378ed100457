/*
 * Stores one text value of product identifiers against an order detail. It uses the same
 * OrderDetailId key and OrderDetail navigation arrangement as OrderDetailData1s. Descriptors are
 * registered in static field initializers before the static constructor runs
 * EntityRelations.Initialize.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
	
    public class OrderDetailDatas: EntityBase
    {
        public static EntityProperty OrderDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailDatas,System.Guid>(
            "OrderDetailId", false, true, false, "OrderDetail"));
        
        public static EntityProperty ProductIdsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailDatas,System.String>(
            "ProductIds", true, false, false));
        
        public static EntityProperty OrderDetailPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderDetailDatas, cyleTec.DomainModels.Commerce.OrderDetail>(
            "OrderDetail", false));
        
        static OrderDetailDatas()
        {
            _Initialize();
        }

        internal new static void _Initialize()
        {
            EntityRelations.Initialize();
        }
        
        /// <summary>
        /// The key and the foreign key are the same property, so each record's identifier is also
        /// its reference to an OrderDetail.
        /// </summary>
        [PrimaryKey]
        [ForeignKey(typeof(global::cyleTec.DomainModels.Commerce.OrderDetail), "OrderDetailId", "OrderDetail", Name="FK_OrderDetailDatas_OrderDetails")]
        public System.Guid OrderDetailId
        {
            get
            {
                return (System.Guid)(GetValue(OrderDetailIdPropertyMetadata));
            }
            set
            {
                SetValue(OrderDetailIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// A single string, not a list: any separator or format for several identifiers is neither
        /// parsed nor checked here.
        /// </summary>
        public System.String ProductIds
        {
            get
            {
                return (System.String)(GetValue(ProductIdsPropertyMetadata));
            }
            set
            {
                SetValue(ProductIdsPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// This navigation is registered as "OrderDetail", the name that the key descriptor and the
        /// ForeignKey attribute also carry.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public cyleTec.DomainModels.Commerce.OrderDetail OrderDetail
        {
            get
            {
                return (cyleTec.DomainModels.Commerce.OrderDetail)(GetValue(OrderDetailPropertyMetadata));
            }
            set
            {
                SetValue(OrderDetailPropertyMetadata, value);
            }
        }
    }
}
