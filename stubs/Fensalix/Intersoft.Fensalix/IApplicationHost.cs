// Stand-in for the Fensalix framework's IApplicationHost: written from its callers.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Intersoft.Fensalix
{
    public interface IApplicationHost
    {
        object ApplicationInstance { get; }
        Type ApplicationType { get; }
        IEnumerable<Assembly> GetLoadedAssemblies();
    }
}
