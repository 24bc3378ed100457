// Stand-in for the Fensalix framework's list editing options: written from its callers (namespace Intersoft.Fensalix.Android, as 034 and 036 write it in full; every bare caller imports that namespace).
using System;

namespace Intersoft.Fensalix.Android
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
