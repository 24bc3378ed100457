// Stand-in for the Fensalix framework's LocalEntityRepository<T> (reads entities of one type from the local store): written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    public class LocalEntityRepository<T> : IDataRepository<T>, ILocalEntityRepository where T : class, IEntity
    {
        private static ILocalDataRepository _sharedLocalDataRepository;
        private ILocalDataRepository _localDataRepository;

        public LocalEntityRepository()
            : this(new EntityContainer())
        {
        }

        public LocalEntityRepository(IEntityContainer entityContainer)
        {
            EntityContainer = entityContainer;
        }

        public IEntityContainer EntityContainer { get; protected set; }

        private RepositoryLogger _logger;
        private LocalServiceEventSource _eventSource;

        /// <summary>The log of this repository (Trace returns a block to dispose).</summary>
        protected RepositoryLogger Logger
        {
            get { return _logger ?? (_logger = new RepositoryLogger(GetType())); }
        }

        /// <summary>Where the save outcomes are reported.</summary>
        protected LocalServiceEventSource EventSource
        {
            get { return _eventSource ?? (_eventSource = new LocalServiceEventSource(GetType())); }
        }

        /// <summary>Reports a failed data action: it is logged; the caller decides what follows (nothing is thrown).</summary>
        protected virtual void OnError(Exception exception, Intersoft.Fensalix.Data.DataAction action)
        {
            Logger.Error(action + " failed: " + (exception != null ? exception.Message : string.Empty), exception);
        }

        /// <summary>Whether list views load the entities page by page as the user scrolls.</summary>
        public bool EnableIncrementalLoading { get; set; }

        /// <summary>When true, GetAllAsync answers from the entity container once it holds entities of T.</summary>
        public bool LoadFromContainerWhenAvailable { get; set; }

        /// <summary>The local store: the registered ILocalDataRepository, else one shared LocalDataRepository.</summary>
        public virtual ILocalDataRepository LocalDataRepository
        {
            get
            {
                if (_localDataRepository != null)
                    return _localDataRepository;
                if (Container.Current.CanResolve<ILocalDataRepository>())
                    return Container.Current.Resolve<ILocalDataRepository>();
                return _sharedLocalDataRepository ?? (_sharedLocalDataRepository = new LocalDataRepository());
            }
            set { _localDataRepository = value; }
        }

        public Task<ISelectResult<T>> GetAllAsync()
        {
            return GetAllAsync(new SelectParameter());
        }

        /// <summary>The stored entities of T matching the parameter's filters, sorting and paging, attached to the entity container.</summary>
        public virtual async Task<ISelectResult<T>> GetAllAsync(SelectParameter selectParameter)
        {
            IEnumerable<T> source;
            // The container answers null for a type it holds no entities of.
            if (LoadFromContainerWhenAvailable && EntityContainer != null && EntityContainer.GetEntities<T>() != null && EntityContainer.GetEntities<T>().Any())
                source = EntityContainer.GetEntities<T>();
            else
                source = await LocalDataRepository.GetLocalEntitiesAsync<T>();

            // The includes are filled first: the filters may read through them (ProductHeader.VisiblePos).
            QueryDescriptor descriptor = selectParameter != null ? selectParameter.QueryDescriptor : null;
            List<T> all = FinalizeEntities(source.Cast<IEntity>()).OfType<T>().ToList();
            if (descriptor != null && descriptor.Includes != null)
                foreach (string include in descriptor.Includes)
                    await IncludeAsync(all.Cast<IEntity>().ToList(), include.Split('.'), 0);
            List<T> items = (descriptor != null ? all.AsQueryable().Parse(descriptor) : all.AsQueryable()).ToList();
            return new SelectResult<T>(items);
        }

        /// <summary>
        /// Fills a navigation property named by an include path ("Order.Outlet") of the loaded entities: the local store keeps
        /// related entities in their own tables, and the relation's keys match them to their owners.
        /// </summary>
        protected async Task IncludeAsync(List<IEntity> entities, string[] path, int depth)
        {
            if (entities.Count == 0 || depth >= path.Length)
                return;
            Type type = entities[0].GetType();
            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(type);
            NavigationEntityProperty property = metadata == null ? null : metadata.NavigationProperties.FirstOrDefault(p => p.Name == path[depth]);
            EntityRelation relation = null;
            Dictionary<NavigationEntityProperty, EntityRelation> relations;
            bool principal = property != null && EntityMetadataStore.Instance.PrincipalNavigationRelationMap.TryGetValue(type, out relations) && relations.TryGetValue(property, out relation);
            if (!principal && property != null && EntityMetadataStore.Instance.DependentNavigationRelationMap.TryGetValue(type, out relations))
                relations.TryGetValue(property, out relation);
            if (relation == null)
                return;

            Type relatedType = principal ? relation.DependentType : relation.PrincipalType;
            var read = (Task)typeof(ILocalDataRepository).GetMethod("GetLocalEntitiesAsync").MakeGenericMethod(relatedType).Invoke(LocalDataRepository, null);
            await read;
            var related = FinalizeEntities(((System.Collections.IEnumerable)read.GetType().GetProperty("Result").GetValue(read)).Cast<IEntity>()).ToList();
            DataEntityProperty[] ownKeys = principal ? relation.PrincipalKeyProperties : relation.DependentKeyProperties;
            DataEntityProperty[] relatedKeys = principal ? relation.DependentKeyProperties : relation.PrincipalKeyProperties;

            Func<IEntity, DataEntityProperty[], string> keyOf = (e, keys) => string.Join(",", keys.Select(k => Convert.ToString(e.GetValue(k))));
            ILookup<string, IEntity> byKey = related.ToLookup(r => keyOf(r, relatedKeys));
            var reached = new List<IEntity>();
            foreach (IEntity entity in entities)
            {
                var matches = byKey[keyOf(entity, ownKeys)].ToList();
                var list = property.IsScalar ? null : entity.GetValue(property) as System.Collections.IList;
                if (list != null)
                {
                    foreach (IEntity match in matches.Where(m => !list.Contains(m)))
                        list.Add(match);
                }
                else if (property.IsScalar && matches.Count > 0)
                    entity.SetValue(property, matches[0]);
                reached.AddRange(matches);
            }
            await IncludeAsync(reached.Distinct().ToList(), path, depth + 1);
        }

        /// <summary>Gives the loaded entities to the entity container (its instances win for entities it already holds).</summary>
        public virtual IEnumerable<IEntity> FinalizeEntities(IEnumerable<IEntity> entities)
        {
            if (EntityContainer == null)
                return entities;
            return entities.Select(o => EntityContainer.AttachEntity(o, Intersoft.Fensalix.Data.EntityConflictResolution.Replace) ?? o).ToList();
        }
    }

    public class LocalEntityRepository<T, TKey> : LocalEntityRepository<T> where T : class, IEntity
    {
        public LocalEntityRepository()
        {
        }

        public LocalEntityRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        /// <summary>The stored entity with that key, its includes ("UserLogin", "OrderDetails.Product") filled, or null.</summary>
        public virtual async Task<T> GetSingleAsync(TKey key, params string[] includes)
        {
            T entity = await GetSingleAsync(key);
            if (entity != null && includes != null)
                foreach (string include in includes)
                    await IncludeAsync(new List<IEntity> { entity }, include.Split('.'), 0);
            return entity;
        }

        /// <summary>
        /// The stored entity whose (first) key equals key, or null. Only that entity is given to the entity container:
        /// giving it the others again would reset the changes they hold and that are not saved yet. A repository that
        /// answers from its container reads them all, so that the container holds them all.
        /// </summary>
        public virtual async Task<T> GetSingleAsync(TKey key)
        {
            if (LoadFromContainerWhenAvailable)
                return (await GetAllAsync()).Items.FirstOrDefault(o => Equals(o.GetKeyValues().FirstOrDefault(), key));
            T entity = (await LocalDataRepository.GetLocalEntitiesAsync<T>()).FirstOrDefault(o => Equals(o.GetKeyValues().FirstOrDefault(), key));
            return entity == null ? null : FinalizeEntities(new IEntity[] { entity }).OfType<T>().FirstOrDefault();
        }
    }
}
