/*
 * Provides Guid-keyed GamePlayer entity access through the editable repository base over an
 * injected entity container.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class GamePlayerRepository : EditableEntityRepository<GamePlayer, Guid>
		, IGamePlayerRepository
    {
        #region Public Constructors

        public GamePlayerRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Fixed resource name, set after base construction.
            this.ResourceName = "GamePlayers";
        }

        #endregion
    }
}
