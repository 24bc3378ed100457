// Stand-in for the Fensalix framework's control property kinds (what a change of a control property affects): written from its callers.
using System;

namespace Intersoft.Fensalix.Android.Controls
{
    [Flags]
    public enum PropertyTypes
    {
        None = 0,
        Inherits = 1,
        Layout = 2,
        Measure = 4,
        Render = 8,
        Content = 16,
        Object = 32,
        NotifyPropertyChanged = 64,
        PropertySetter = 128,
        Performance1 = 256,
        Performance2 = 512,
    }
}
