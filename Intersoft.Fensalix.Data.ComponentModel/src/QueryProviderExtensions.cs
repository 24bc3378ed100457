using System.Linq;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Provide extensions for the <see cref="IQueryProvider"/>.
    /// </summary>
    public static class QueryProviderExtensions
    {
        /// <summary>
        /// Returns whether the specified <see cref="IQueryProvider"/> is using linq to objects.
        /// </summary>
        public static bool IsLinqToObjectsProvider(this IQueryProvider provider)
        {
            // The check matches the runtime type name, so any provider whose full name contains
            // "EnumerableQuery" counts as in-memory, including wrappers named alike.
            return provider.GetType().FullName.Contains("EnumerableQuery");
        }
    }
}
