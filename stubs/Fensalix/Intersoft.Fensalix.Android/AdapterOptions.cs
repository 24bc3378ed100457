// Stand-in for the Fensalix framework's list adapter options: written from its callers (030's auto-complete and searchable list adapter).
using System.Collections.Generic;

namespace Intersoft.Fensalix.Android
{
    /// <summary>How an ObservableListAdapter shows its items: the item layout, the item bindings and the items it starts with.</summary>
    public class AdapterOptions
    {
        public int ItemLayoutId { get; set; }

        public ItemBindingDescription ItemBindingDescription { get; set; }

        public IEnumerable<object> DefaultItems { get; set; }
    }
}
