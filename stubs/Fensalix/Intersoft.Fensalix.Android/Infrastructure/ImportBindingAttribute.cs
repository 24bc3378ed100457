// Stand-in for the Fensalix framework's ImportBinding attribute: written from its callers (013's CoreContext, the app's activities and fragments).
using System;

// In Intersoft.Fensalix: 037's fragments write [ImportBinding] importing only Intersoft.Fensalix (and .v7), 7 write [Intersoft.Fensalix.ImportBinding].
namespace Intersoft.Fensalix
{
    /// <summary>Names the binding provider type whose bindings a view context wires.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class ImportBindingAttribute : Attribute
    {
        public ImportBindingAttribute(Type bindingType)
        {
            BindingType = bindingType;
        }

        public Type BindingType { get; private set; }
    }
}
