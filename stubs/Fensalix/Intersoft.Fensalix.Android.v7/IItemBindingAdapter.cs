// Stand-in for the Fensalix framework's item binding adapter contract (wires a view inside a list row back to its row item): written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix.Android.v7
{
    public interface IItemBindingAdapter
    {
        /// <summary>Wires the view's own changes to the bindings' sources (the row item, or the list's view model); true when the view was wired.</summary>
        bool Attach(object view, IViewModel viewModel, object item, List<BindingContext> bindings);
    }
}
