using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The ShortUrl repository (read and saved through the cloud service), as the view models resolve it; ShortUrlRepository implements it.
    /// </summary>
    public interface IShortUrlRepository : IEditableEntityRepository<ShortUrl, Guid>
    {
    }
}
