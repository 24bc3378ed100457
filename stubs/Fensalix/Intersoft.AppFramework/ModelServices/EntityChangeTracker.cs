// Stand-in for the Fensalix framework's repository change tracking (shared by the local and REST editable repositories): written from their callers.
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>The changes kept in an entity container, of every type: what a save over that container writes.</summary>
    public abstract class EntityChangeTracker
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<IEntityContainer, List<EntityChangeTracker>> _all =
            new System.Runtime.CompilerServices.ConditionalWeakTable<IEntityContainer, List<EntityChangeTracker>>();

        /// <summary>The trackers of each type kept in a container.</summary>
        public static List<EntityChangeTracker> All(IEntityContainer container)
        {
            List<EntityChangeTracker> trackers = _all.GetValue(container, o => new List<EntityChangeTracker>());
            lock (trackers) return trackers.ToList();
        }

        protected static void Add(IEntityContainer container, EntityChangeTracker tracker)
        {
            List<EntityChangeTracker> trackers = _all.GetValue(container, o => new List<EntityChangeTracker>());
            lock (trackers) trackers.Add(tracker);
        }

        /// <summary>The inserted or updated items and the deleted ones, taken out of the tracker.</summary>
        public abstract void Take(List<object> saved, List<object> deleted);
    }

    /// <summary>Keeps the items inserted, updated and deleted since the last save, each once, in call order (from any thread: the log's writers).</summary>
    public class EntityChangeTracker<T> : EntityChangeTracker where T : class
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<IEntityContainer, EntityChangeTracker<T>> _byContainer =
            new System.Runtime.CompilerServices.ConditionalWeakTable<IEntityContainer, EntityChangeTracker<T>>();
        private readonly List<T> _saved = new List<T>();

        /// <summary>The changes of T kept in a container: every repository of T over that container shares them.</summary>
        public static EntityChangeTracker<T> Of(IEntityContainer container)
        {
            return _byContainer.GetValue(container, o =>
            {
                var tracker = new EntityChangeTracker<T>();
                Add(o, tracker);
                return tracker;
            });
        }

        public override void Take(List<object> saved, List<object> deleted)
        {
            lock (_saved)
            {
                saved.AddRange(_saved);
                deleted.AddRange(_deleted);
                _saved.Clear();
                _deleted.Clear();
            }
        }

        private readonly List<T> _deleted = new List<T>();

        public void Insert(T item) { Track(item); }
        public void Update(T item) { Track(item); }

        public void Delete(T item)
        {
            if (item == null)
                return;
            lock (_saved)
            {
                _saved.Remove(item);
                if (!_deleted.Contains(item))
                    _deleted.Add(item);
            }
        }

        public List<T> SavedItems { get { lock (_saved) return _saved.ToList(); } }
        public List<T> DeletedItems { get { lock (_saved) return _deleted.ToList(); } }
        public bool HasChanges { get { return _saved.Count > 0 || _deleted.Count > 0; } }

        public void Clear()
        {
            lock (_saved)
            {
                _saved.Clear();
                _deleted.Clear();
            }
        }

        private void Track(T item)
        {
            if (item == null)
                return;
            lock (_saved)
            {
                _deleted.Remove(item);
                if (!_saved.Contains(item))
                    _saved.Add(item);
            }
        }

        /// <summary>Puts an inserted or updated entity into the container so lookups see it before the save.</summary>
        public static void Attach(IEntityContainer container, T item)
        {
            IEntity entity = item as IEntity;
            if (container != null && entity != null && entity.EntityContainer == null)
                container.AttachEntity(entity);
        }
    }
}
