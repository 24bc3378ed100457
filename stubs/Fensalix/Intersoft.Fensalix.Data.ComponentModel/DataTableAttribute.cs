// Stand-in for the Fensalix framework's DataTableAttribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>Names the server database table (and schema) an entity type comes from, e.g. [DataTable("WebhookLogs", Schema = "Commerce")].</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DataTableAttribute : Attribute
    {
        public DataTableAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public string Schema { get; set; }
    }
}
