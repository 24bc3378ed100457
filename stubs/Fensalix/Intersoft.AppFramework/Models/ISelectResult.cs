// Stand-in for the Fensalix framework's ISelectResult<T> (the items a repository query returned): written from its callers.
using System.Collections.Generic;

namespace Intersoft.AppFramework.Models
{
    public interface ISelectResult<T>
    {
        /// <summary>The items (a list: the app reads Items.Count).</summary>
        IList<T> Items { get; set; }

        /// <summary>The number of items the query matched (before paging).</summary>
        int ItemCount { get; }
    }
}
