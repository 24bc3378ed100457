// Stand-in for the Fensalix framework's v7 list editing options: written from its callers.
using System;

namespace Intersoft.Fensalix.Android.v7
{
    [Flags]
    public enum EditingOptions
    {
        None = 0,
        Edit = 1,
        Delete = 2,
        Move = 4,
        EnableSelection = 8,
        AllowEditActions = 16,
        CustomContextualView = 32,
        OptionPanel = 64,
        Single = 128,
        Read = 256,
        /// <summary>The apps' names: aliases of the flags above.</summary>
        Disabled = None,
        Enabled = Edit,
        EditItem = Edit,
        Update = Edit,
        AllowDelete = Delete,
        Remove = Delete,
        All = Edit | Delete | Move | EnableSelection | AllowEditActions
    }
}
