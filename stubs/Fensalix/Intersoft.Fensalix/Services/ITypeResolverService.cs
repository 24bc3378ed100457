// Stand-in for the Fensalix framework's ITypeResolverService: written from its callers (035's CommonAppService registers its assembly; CyleTecEntityTypeResolver resolves "$type" names).
using System;
using System.Reflection;

namespace Intersoft.Fensalix.Services
{
    public interface ITypeResolverService
    {
        /// <summary>Adds an assembly whose types the names may denote.</summary>
        void Register(Assembly assembly);

        /// <summary>The registered type of that full or simple name (null when none); data is the object being read, if any.</summary>
        Type Resolve(string typeName, object data);
    }
}
