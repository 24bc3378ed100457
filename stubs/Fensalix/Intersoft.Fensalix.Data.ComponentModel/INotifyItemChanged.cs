// Stand-in for the Fensalix framework's INotifyItemChanged: written from its callers.
using System;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public interface INotifyItemChanged
    {
        event EventHandler<ItemChangedEventArgs> ItemChanged;
    }
}
