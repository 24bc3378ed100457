/*
 * Maps an entity whose only field is the Guid primary key OrderId. The value lives in the
 * EntityBase store under a static metadata handle that the static constructor registers before it
 * runs the shared relation setup.
 */
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class UnmappedOrder : EntityBase
    {
        #region Public Static Properties

        public static EntityProperty OrderIdPropertyMetadata;

        #endregion

        #region Constructors

        static UnmappedOrder()
        {
            OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UnmappedOrder, Guid>("OrderId", false, true, false, "", "", null, true, false, false));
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
                // Unboxing cast: it throws if the stored value is null or is not a Guid.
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
