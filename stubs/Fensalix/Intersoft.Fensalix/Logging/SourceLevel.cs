// Stand-in for the Fensalix framework's SourceLevel (which severities a log source passes on): written from its callers.
using System;

namespace Intersoft.Fensalix.Logging
{
    /// <summary>
    /// Each level includes the ones above it (Warning passes critical, error and warning entries);
    /// levels can also be combined with |.
    /// </summary>
    [Flags]
    public enum SourceLevel
    {
        Off = 0,
        Critical = 0x01,
        Error = 0x03,
        Warning = 0x07,
        Information = 0x0F,
        Verbose = 0x1F,
        Debug = 0x3F,
        All = -1
    }
}
