// Stand-in for the Fensalix framework's NoCase attribute: written from its callers (036's settings fragments alias it with a using directive and use nothing of it).
using System;

namespace Intersoft.Fensalix
{
    /// <summary>Known only by its name: no caller applies it or reads it.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NoCaseAttribute : Attribute
    {
    }
}
