// Stand-in for the Fensalix framework's AutoIncrementAttribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Marks an integer property whose value the store assigns (the next number) when a new row is inserted.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class AutoIncrementAttribute : Attribute
    {
    }
}
