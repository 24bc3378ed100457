/*
 * Records an optional outlet identifier and an outlet name against an order detail identifier.
 * Unlike OrderDetailData1s and OrderDetailDatas, its key is registered without a related-entity
 * name and has no ForeignKey attribute or navigation property. As a result, nothing in this class
 * links a row to an OrderDetail object.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
	
    public class OrderDetailOutlet: EntityBase
    {
        public static EntityProperty OrderDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailOutlet,System.Guid>(
            "OrderDetailId", false, true, false));
        
        public static EntityProperty OrderDetailOutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailOutlet,System.Nullable<System.Guid>>(
            "OrderDetailOutletId", true, false, false));
        
        public static EntityProperty OrderDetailOutletNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailOutlet,System.String>(
            "OrderDetailOutletName", true, false, false));
        
        static OrderDetailOutlet()
        {
            _Initialize();
        }

        internal new static void _Initialize()
        {
            EntityRelations.Initialize();
        }
        
        [PrimaryKey]
        public System.Guid OrderDetailId
        {
            get
            {
                // This is an unboxing cast to a non-nullable Guid, so a null or non-Guid stored
                // value throws here.
                return (System.Guid)(GetValue(OrderDetailIdPropertyMetadata));
            }
            set
            {
                SetValue(OrderDetailIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Nullable and set separately from the name, so a row can hold a name with a null
        /// identifier, or the reverse; nothing here keeps the two consistent.
        /// </summary>
        public System.Nullable<System.Guid> OrderDetailOutletId
        {
            get
            {
                return (System.Nullable<System.Guid>)(GetValue(OrderDetailOutletIdPropertyMetadata));
            }
            set
            {
                SetValue(OrderDetailOutletIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Declares a 100-character limit, but this setter passes the value to SetValue without
        /// checking its length, so a 150-character name reaches SetValue unchanged.
        /// </summary>
        [MaxLength(100)]
        public System.String OrderDetailOutletName
        {
            get
            {
                return (System.String)(GetValue(OrderDetailOutletNamePropertyMetadata));
            }
            set
            {
                SetValue(OrderDetailOutletNamePropertyMetadata, value);
            }
        }
    }
}
