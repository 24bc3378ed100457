// Stand-in for the Fensalix framework's PrimaryKeyAttribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PrimaryKeyAttribute : Attribute
    {
    }
}
