using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Tag repository (kept in the device's local store), as the view models resolve it; TagRepository implements it.
    /// </summary>
    public interface ITagRepository : ILocalEntityRepository, IEditableEntityRepository<Tag, Guid>
    {
    }
}
