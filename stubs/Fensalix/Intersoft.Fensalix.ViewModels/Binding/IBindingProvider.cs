// Stand-in for the Fensalix framework's binding provider interface: written from its callers (013's CoreContext).
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    public interface IBindingProvider
    {
        IEnumerable<BindingDefinition> GetBindings();
    }
}
