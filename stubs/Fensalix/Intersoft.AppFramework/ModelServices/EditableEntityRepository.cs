// Stand-in for the Fensalix framework's EditableEntityRepository<T, TKey> (entities of one type read from and saved to the app's web service): written from its callers. GET {ResourceName} lists, GET {ResourceName}/{key} reads one, POST {ResourceName}/SaveChanges saves.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.RestClient;

namespace Intersoft.AppFramework.ModelServices
{
    public class EditableEntityRepository<T, TKey> : RestRepository, IEditableEntityRepository<T, TKey> where T : class, IEntity
    {
        private readonly EntityChangeTracker<T> _changes = new EntityChangeTracker<T>();

        public EditableEntityRepository()
            : this(new EntityContainer())
        {
        }

        public EditableEntityRepository(IEntityContainer entityContainer)
        {
            EntityContainer = entityContainer;
            ResourceName = typeof(T).Name;
        }

        public IEntityContainer EntityContainer { get; protected set; }
        public bool LoadFromContainerWhenAvailable { get; set; }
        public string ResourceName { get; set; }

        public Task<ISelectResult<T>> GetAllAsync()
        {
            return GetAllAsync(new SelectParameter());
        }

        public virtual async Task<ISelectResult<T>> GetAllAsync(SelectParameter selectParameter)
        {
            QueryDescriptor descriptor = selectParameter != null ? selectParameter.QueryDescriptor : null;
            IEnumerable<T> source;
            if (LoadFromContainerWhenAvailable && EntityContainer != null && EntityContainer.GetEntities<T>().Any())
            {
                source = EntityContainer.GetEntities<T>();
            }
            else
            {
                IRestResponse<List<T>> response = await ExecuteAsync<List<T>>(new RestRequest(ResourceName, HttpMethod.Get));
                if (response.ErrorException != null)
                    OnError(response.ErrorException, DataAction.Select);
                source = FinalizeEntities((response.Data ?? new List<T>()).Cast<IEntity>()).OfType<T>();
            }

            List<T> items = (descriptor != null ? source.AsQueryable().Parse(descriptor) : source.AsQueryable()).ToList();
            return new SelectResult<T>(items);
        }

        /// <summary>The entity with that key, asking the server to expand the named related entities.</summary>
        public virtual async Task<T> GetSingleAsync(TKey key, params string[] includes)
        {
            if (includes == null || includes.Length == 0)
                return await GetSingleAsync(key);
            RestRequest request = new RestRequest(ResourceName + "/" + Uri.EscapeDataString(Convert.ToString(key)), HttpMethod.Get);
            request.AddParameter("$expand", string.Join(",", includes));
            IRestResponse<T> response = await ExecuteAsync<T>(request);
            if (response.ErrorException != null)
                OnError(response.ErrorException, DataAction.Select);
            return response.Data == null ? null : FinalizeEntities(new IEntity[] { response.Data }).OfType<T>().FirstOrDefault();
        }

        public virtual async Task<T> GetSingleAsync(TKey key)
        {
            IRestResponse<T> response = await ExecuteAsync<T>(new RestRequest(ResourceName + "/" + Uri.EscapeDataString(Convert.ToString(key)), HttpMethod.Get));
            if (response.ErrorException != null)
                OnError(response.ErrorException, DataAction.Select);
            return response.Data == null ? null : FinalizeEntities(new IEntity[] { response.Data }).OfType<T>().FirstOrDefault();
        }

        /// <summary>Gives the loaded entities to the entity container (its instances win for entities it already holds).</summary>
        public virtual IEnumerable<IEntity> FinalizeEntities(IEnumerable<IEntity> entities)
        {
            if (EntityContainer == null)
                return entities;
            return entities.Select(o => EntityContainer.AttachEntity(o) ?? o).ToList();
        }

        public void Insert(T item)
        {
            _changes.Insert(item);
            EntityChangeTracker<T>.Attach(EntityContainer, item);
        }

        public void Update(T item)
        {
            _changes.Update(item);
            EntityChangeTracker<T>.Attach(EntityContainer, item);
        }

        public void Delete(T item)
        {
            _changes.Delete(item);
        }

        public void SaveAll(IEnumerable<T> items)
        {
            foreach (T item in items ?? Enumerable.Empty<T>())
                Update(item);
        }

        public void RejectChanges()
        {
            _changes.Clear();
        }

        public virtual void Clear()
        {
            _changes.Clear();
            if (EntityContainer != null)
                EntityContainer.Clear<T>();
        }

        protected virtual void UpdateSyncTimestamp(IEntity entity)
        {
        }

        /// <summary>Posts the inserted/updated and the deleted entities; the server's key mappings are applied to the sent ones.</summary>
        public virtual async Task<ISaveResult> SaveChangesAsync()
        {
            List<T> saved = _changes.SavedItems;
            List<T> deleted = _changes.DeletedItems;
            if (saved.Count == 0 && deleted.Count == 0)
                return new Intersoft.AppFramework.Models.SaveResult();
            _changes.Clear();
            foreach (T item in saved)
                UpdateSyncTimestamp(item);

            Intersoft.Fensalix.Data.EntityModel.SaveRequest saveRequest = new SaveRequest
            {
                Entities = saved.Cast<IEntity>().ToList(),
                SaveOptions = new SaveOptions { ConcurrencyStrategy = OptimisticConcurrencyStrategy.ClientWins }
            };
            RestRequest request = new RestRequest(ResourceName + "/SaveChanges", HttpMethod.Post) { RequestFormat = RequestDataFormat.Json };
            request.AddBody(new { saveRequest.Entities, saveRequest.SaveOptions, DeletedEntities = deleted });

            IRestResponse<Intersoft.Fensalix.Data.EntityModel.SaveResult> response = await ExecuteAsync<Intersoft.Fensalix.Data.EntityModel.SaveResult>(request);
            if (response.ErrorException != null)
                OnError(response.ErrorException, DataAction.SaveChanges);
            if (response.Data != null && response.Data.KeyMappings != null && EntityContainer != null)
                EntityContainer.FinalizeClientSaveChanges(saved.Cast<IEntity>().ToList(), response.Data.KeyMappings);
            return new Intersoft.AppFramework.Models.SaveResult
            {
                Entities = saved.Cast<IEntity>().ToList(),
                Errors = response.Data != null ? response.Data.Errors : null
            };
        }
    }
}
