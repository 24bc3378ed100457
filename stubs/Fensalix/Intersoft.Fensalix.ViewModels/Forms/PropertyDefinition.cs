// Stand-in for the Fensalix framework's form property definition: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    /// <summary>One property shown on a form and the platform view that edits it.</summary>
    public class PropertyDefinition
    {
        public string Name { get; set; }

        /// <summary>(037's AppFragments) the property's name (same as Name).</summary>
        public string PropertyName
        {
            get { return Name; }
            set { Name = value; }
        }

        public Type PropertyType { get; set; }

        public IDisposable View { get; set; }

        // the form widgets (013/030/031, apps) bind "Item." + PropertyPath and read the property's attributes.
        public string PropertyPath { get; set; }

        public System.Collections.Generic.List<Attribute> Attributes { get; } = new System.Collections.Generic.List<Attribute>();
    }
}
