// Stand-in for the Fensalix framework's form definition (a form built from form metadata): written from its callers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Forms
{
    /// <summary>A form built from a view model's form metadata: its properties, the view that shows it and the commands (paths on the view model) that save and cancel it.</summary>
    public class FormDefinition
    {
        readonly List<PropertyDefinition> properties = new List<PropertyDefinition>();

        public string Title { get; set; }

        public string SaveCommand { get; set; }

        public string CancelCommand { get; set; }

        /// <summary>The platform view that shows the form.</summary>
        public IDisposable View { get; set; }

        public void AddProperty(PropertyDefinition property)
        {
            properties.Add(property);
        }

        public PropertyDefinition[] GetProperties()
        {
            return properties.ToArray();
        }
    }
}
