/*
 * Binds PosSetting entities keyed by Guid to the framework's editable local repository, adding
 * nothing else.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    public class PosSettingRepository : EditableLocalEntityRepository<PosSetting, Guid>, IPosSettingRepository
    {
        public PosSettingRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }
    }
}
