// Stand-in for the Fensalix framework's QueryDefinitionBase (a list's standing query): written from its callers.
using System;
using Intersoft.Fensalix.Data.ComponentModel;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// GetQueryDescriptor builds the descriptor the list loads with. Subclasses start it with GetBaseQueryDescriptor
    /// (sorted by SortExpression: "Name", "Name desc" or "Name DESC, Code") and add filters with AddFilter;
    /// FilterScope and FilterQuery carry what the user searches (which field, which text).
    /// </summary>
    public class QueryDefinitionBase : IQueryDefinition
    {
        private QueryDescriptor _current;

        /// <summary>The sort of the list: property names, each optionally followed by "asc" or "desc", comma-separated.</summary>
        public string SortExpression { get; set; }

        /// <summary>The field the user searches in (the subclass decides what each value filters).</summary>
        public string FilterScope { get; set; }

        /// <summary>The text the user searches for.</summary>
        public string FilterQuery { get; set; }

        public virtual QueryDescriptor GetQueryDescriptor()
        {
            return GetBaseQueryDescriptor();
        }

        /// <summary>A fresh descriptor sorted by SortExpression; AddFilter adds to it.</summary>
        protected QueryDescriptor GetBaseQueryDescriptor()
        {
            _current = new QueryDescriptor();
            if (!string.IsNullOrWhiteSpace(SortExpression))
            {
                foreach (string part in SortExpression.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0)
                        continue;
                    ListSortDirection direction = words.Length > 1 && words[1].StartsWith("desc", StringComparison.OrdinalIgnoreCase)
                        ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    _current.SortDescriptors.Add(new SortDescriptor(words[0], direction));
                }
            }
            return _current;
        }

        /// <summary>Adds a filter to the descriptor GetBaseQueryDescriptor made last.</summary>
        protected void AddFilter(string propertyName, FilterOperator filterOperator, object value)
        {
            if (_current == null)
                GetBaseQueryDescriptor();
            _current.FilterDescriptors.Add(new FilterDescriptor(propertyName, filterOperator, value));
        }
    }
}
