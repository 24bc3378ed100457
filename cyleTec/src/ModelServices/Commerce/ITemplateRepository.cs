using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Template repository (read and saved through the cloud service), as the view models resolve it; TemplateRepository implements it.
    /// </summary>
    public interface ITemplateRepository : IEditableEntityRepository<Template, Guid>
    {
    }
}
