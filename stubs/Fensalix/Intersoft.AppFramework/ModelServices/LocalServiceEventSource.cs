// Stand-in for the Fensalix framework's local repository event source (save outcomes of a local repository, for the log): written from its callers (035's OrderTransactionRepository, PooOrderTransactionRepository).
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    public class LocalServiceEventSource
    {
        private readonly RepositoryLogger _logger;

        public LocalServiceEventSource(Type ownerType)
        {
            _logger = new RepositoryLogger(ownerType);
        }

        public void OnSaveSuccess(Intersoft.Fensalix.Data.EntityModel.SaveResult result)
        {
            int saved = result != null && result.Entities != null ? result.Entities.Count : 0;
            int deleted = result != null && result.DeletedEntities != null ? result.DeletedEntities.Count : 0;
            _logger.Debug("Saved locally: " + saved + " entities, " + deleted + " deleted.");
        }

        public void OnSaveError(IEnumerable<IEntity> entities, Exception exception)
        {
            int count = entities != null ? entities.Count() : 0;
            _logger.Error("Saving " + count + " entities locally failed: " + (exception != null ? exception.Message : string.Empty), exception);
        }
    }
}
