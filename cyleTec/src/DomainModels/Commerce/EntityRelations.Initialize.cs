/*
 * Sets the static EntityContainer.Version to the server version whenever Initialize is called.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public partial class EntityRelations
    {
        internal static void Initialize()
        {
            EntityContainer.Version = Intersoft.Fensalix.Data.Version.Server;
        }
    }
}
