/*
 * Binds PosQueueSetting entities keyed by Guid to the framework's editable local repository and
 * adds no behaviour of its own.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    public class PosQueueSettingRepository : EditableLocalEntityRepository<PosQueueSetting, Guid>, IPosQueueSettingRepository
    {
        public PosQueueSettingRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }
    }
}
