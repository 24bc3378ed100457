/*
 * Provides Guid-keyed GamePoint entity access through the editable repository base, bound to the
 * container passed in.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class GamePointRepository : EditableEntityRepository<GamePoint, Guid>
		, IGamePointRepository
    {
        #region Public Constructors

        public GamePointRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Set once the base constructor has run.
            this.ResourceName = "GamePoints";
        }

        #endregion
    }
}
