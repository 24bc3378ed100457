// Stand-in for the Fensalix framework's IEntity: written from its callers.
using System.Collections;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public interface IEntity : ITrackChanges
    {
        EntityAspect EntityAspect { get; }
        IEntityContainer EntityContainer { get; set; }
        IList Owner { get; set; }
        Dictionary<EntityProperty, object> CurrentValues { get; }
        Dictionary<EntityProperty, object> OriginalValues { get; }
        object GetValue(EntityProperty property);
        object GetValue(EntityProperty property, EntityVersion version);
        void SetValue(EntityProperty property, object value);
        IEnumerable<object> GetKeyValues();
        void RaisePropertyChanged(string propertyName);
        void Merge(IEntity source);
        void Merge(IEntity source, MergeStrategy mergeStrategy);
    }
}
