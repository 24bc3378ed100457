// Stand-in for the Fensalix framework's item binding support contract (a view context with binding adapters for views inside list rows): written from its callers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Android.v7
{
    public interface ISupportItemBinding
    {
        Dictionary<Type, IItemBindingAdapter> ItemBindingAdapters { get; }
    }
}
