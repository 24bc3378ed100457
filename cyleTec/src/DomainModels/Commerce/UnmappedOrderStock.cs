/*
 * Same shape as UnmappedOrder but for a separate entity type: one Guid key named OrderId,
 * registered once in the static constructor and read and written through GetValue and SetValue.
 */
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class UnmappedOrderStock : EntityBase
    {
        #region Public Static Properties

        public static EntityProperty OrderIdPropertyMetadata;

        #endregion

        #region Constructors

        static UnmappedOrderStock()
        {
            // Registered with the third argument true, the same flag that every primary key in
            // these files uses.
            OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UnmappedOrderStock, Guid>("OrderId", false, true, false, "", "", null, true, false, false));
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        #endregion

        #region Public Instance Properties
        [PrimaryKey]
        public Guid OrderId
        {
            get
            {
                return (Guid)GetValue(OrderIdPropertyMetadata);
            }
            set
            {
                SetValue(OrderIdPropertyMetadata, value);
            }
        }

        #endregion
    }
}
