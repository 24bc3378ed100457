// Stand-in for the Fensalix framework's Schema attributes ([Schema.Name("cyleTecDB")], [Schema.Table("Discounts")]: the server database and table an entity comes from): written from its callers.
using System;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public static class Schema
    {
        [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
        public class NameAttribute : Attribute
        {
            public NameAttribute(string name)
            {
                Name = name;
            }

            public string Name { get; private set; }
        }

        [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
        public class TableAttribute : Attribute
        {
            public TableAttribute(string name)
            {
                Name = name;
            }

            public string Name { get; private set; }
        }
    }
}
