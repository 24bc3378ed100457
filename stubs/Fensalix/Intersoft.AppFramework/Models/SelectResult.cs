// Stand-in for the Fensalix framework's SelectResult<T>: written from its callers.
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.AppFramework.Models
{
    public class SelectResult<T> : ISelectResult<T>
    {
        public SelectResult()
            : this(new List<T>())
        {
        }

        public SelectResult(IEnumerable<T> items)
            : this(items, items != null ? items.Count() : 0)
        {
        }

        public SelectResult(IEnumerable<T> items, int itemCount)
        {
            Items = items != null ? new List<T>(items) : new List<T>();
            ItemCount = itemCount;
        }

        public IList<T> Items { get; set; }
        public int ItemCount { get; set; }
    }
}
