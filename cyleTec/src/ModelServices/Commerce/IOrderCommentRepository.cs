using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The OrderComment repository (read and saved through the cloud service), as the view models resolve it; OrderCommentRepository implements it.
    /// </summary>
    public interface IOrderCommentRepository : IEditableEntityRepository<OrderComment, Guid>
    {
    }
}
