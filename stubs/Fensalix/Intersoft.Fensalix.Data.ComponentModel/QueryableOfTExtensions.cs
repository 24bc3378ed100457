// Stand-in for the Fensalix framework's typed Where over a queryable: written from its callers (035's CollectionManager: `list.AsQueryable().Where(filters).ToList()`).
using System.Linq;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public static class QueryableOfTExtensions
    {
        /// <summary>Filters a typed queryable by the descriptors (the untyped Where does the work), keeping the element type.</summary>
        public static IQueryable<T> Where<T>(this IQueryable<T> source, CompositeFilterDescriptorCollection filterDescriptors)
        {
            return ((IQueryable)source).Where(filterDescriptors).OfType<T>();
        }
    }
}
