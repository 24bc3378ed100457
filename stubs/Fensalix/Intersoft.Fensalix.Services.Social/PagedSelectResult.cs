// Stand-in for the Fensalix framework's paged result: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Social
{
    public class PagedSelectResult<T> : IPagedSelectResult<T>
    {
        public PagedSelectResult(IList<T> items, string nextPageLink)
        {
            Items = items;
            NextPageLink = nextPageLink;
        }

        public IList<T> Items { get; private set; }
        public string NextPageLink { get; private set; }
    }
}
