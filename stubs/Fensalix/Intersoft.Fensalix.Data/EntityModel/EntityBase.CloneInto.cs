// Stand-in for the Fensalix framework's EntityBase.Clone(target): written from its callers (035's AppViewModel: `order.Clone(currentOrder)` copies an order's values onto the stored one). EntityBase is marked partial for this piece.
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public abstract partial class EntityBase
    {
        /// <summary>Copies this entity's data property values onto the target through SetValue (so the target tracks them as changes).</summary>
        public void Clone(EntityBase target)
        {
            if (target == null)
                return;
            foreach (KeyValuePair<EntityProperty, object> pair in CurrentValues.ToList())
            {
                if (pair.Key is DataEntityProperty)
                    target.SetValue(pair.Key, pair.Value);
            }
        }
    }
}
