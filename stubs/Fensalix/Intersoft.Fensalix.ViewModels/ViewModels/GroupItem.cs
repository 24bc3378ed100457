// Stand-in for the Fensalix framework's GroupItem<T> (one group of a grouped list, e.g. from GroupBy): written from its callers.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Fensalix
{
    public class GroupItem<T> : List<T>, IGroupItem
    {
        public GroupItem()
        {
        }

        public GroupItem(IEnumerable<T> items)
            : base(items ?? Enumerable.Empty<T>())
        {
            IGrouping<string, T> grouping = items as IGrouping<string, T>;
            if (grouping != null)
                Key = grouping.Key;
        }

        /// <summary>The group's key (the GroupBy key when built from a grouping).</summary>
        public object Key { get; set; }

        private string _title;

        /// <summary>The header text: set explicitly, else the key's text.</summary>
        public virtual string Title
        {
            get { return _title ?? (Key != null ? Key.ToString() : null); }
            set { _title = value; }
        }

        IList IGroupItem.Items
        {
            get { return this; }
        }
    }
}
