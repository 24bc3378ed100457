// Stand-in for the Fensalix framework's AliasColumnAttribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Data.SQLite
{
    /// <summary>
    /// Marks a property that is no column of the entity's table but is filled from a query's
    /// aliased result column of the same name (e.g. "SELECT Count(*) as OrderDetailCount, ...").
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class AliasColumnAttribute : Attribute
    {
    }
}
