// Stand-in for the Fensalix framework's paged result: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Social
{
    public interface IPagedSelectResult<T>
    {
        IList<T> Items { get; }
        /// <summary>What to pass as nextPageLink for the following page; null on the last page.</summary>
        string NextPageLink { get; }
    }
}
