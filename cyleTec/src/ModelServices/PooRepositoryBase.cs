/*
 * Base for repositories that store entities through a PooLocalDataRepository, created on the first
 * read of LocalDataRepository and reused after that. Before the base finalizes entities, any
 * entity whose EntityAspect.EntityType is not in RetailAppService.PooTypes is dropped and logged
 * as JSON. When the application service is not a RetailAppService, all entities go to the base
 * unchanged.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyleTec.ModelServices
{
    public class PooRepositoryBase<TEntity, TKey> : EditableLocalEntityRepository<TEntity, TKey> where TEntity : class, IEntity, new()
    {
        private ILocalDataRepository _localDataRepository;

        public PooRepositoryBase() { }

        public PooRepositoryBase(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        /// <summary>
        /// Each repository instance gets its own PooLocalDataRepository, created on first access.
        /// </summary>
        public override ILocalDataRepository LocalDataRepository
        {
            get
            {
                if (_localDataRepository == null)
                {
                    _localDataRepository = new PooLocalDataRepository();
                }
                return _localDataRepository;
            }
        }

        public override IEnumerable<IEntity> FinalizeEntities(IEnumerable<IEntity> entities)
        {
            RetailAppService appService = ServiceProvider.GetService<IApplicationService>() as RetailAppService;
            if (appService != null)
            {
                List<IEntity> resultList = new List<IEntity>();
                foreach (IEntity entity in entities)
                {
                    Type entityType = entity.EntityAspect.EntityType; 
                    if (appService.PooTypes.Contains(entityType))
                    {
                        resultList.Add(entity);
                    }
                    else
                    {
                        // Serialization serves only the log message; if it throws, nothing is
                        // logged and the entity is still left out.
                        try
                        {
                            string entityJson = SimpleJson.SerializeObject(entity);
                            Logger.Info("Invalid entity when saving to Poo Repository : " + entityJson);
                        }
                        catch { }

                    }
                }
                // Only the accepted entities reach base.FinalizeEntities, so an empty list is
                // passed when none of the types match.
                entities = resultList;
            }
            return base.FinalizeEntities(entities);
        }

    }
}
