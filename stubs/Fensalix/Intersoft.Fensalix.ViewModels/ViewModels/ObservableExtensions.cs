// Stand-in for the Fensalix framework's ToObservable extension (a list for a view model's Items/SourceItems that notifies the view): written from its callers (035's view models, CollectionManager).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Intersoft.Fensalix
{
    public static class ObservableExtensions
    {
        /// <summary>An ObservableCollection holding the items (empty for null).</summary>
        public static ObservableCollection<T> ToObservable<T>(this IEnumerable<T> items)
        {
            return new ObservableCollection<T>(items ?? Enumerable.Empty<T>());
        }
    }
}
