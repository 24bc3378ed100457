// Stand-in for the Fensalix framework's EntityAttribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>Names an entity type, e.g. [Entity(Name = "OrderTag")].</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class EntityAttribute : Attribute
    {
        public string Name { get; set; }
    }
}
