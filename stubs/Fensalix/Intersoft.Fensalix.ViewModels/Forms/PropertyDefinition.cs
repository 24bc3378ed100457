// Stand-in for the Fensalix framework's form property definition: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    /// <summary>One property shown on a form and the platform view that edits it.</summary>
    public class PropertyDefinition
    {
        public string Name { get; set; }

        public Type PropertyType { get; set; }

        public IDisposable View { get; set; }
    }
}
