// Stand-in for the Fensalix framework's type resolver service: written from its callers. The framework's start registers it (013's PlatformInitializer.AddFrameworkServices).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Intersoft.Fensalix.Services
{
    public class TypeResolverService : ITypeResolverService
    {
        private readonly List<Assembly> assemblies = new List<Assembly>();

        public void Register(Assembly assembly)
        {
            if (assembly != null && !assemblies.Contains(assembly))
                assemblies.Add(assembly);
        }

        /// <summary>A full name matches first ("Ns.Type, Assembly" reads as "Ns.Type"), then a simple name.</summary>
        public Type Resolve(string typeName, object data)
        {
            if (string.IsNullOrEmpty(typeName))
                return null;
            string name = typeName.Split(',')[0].Trim();
            IEnumerable<Type> types = assemblies.SelectMany(o => o.GetTypes());
            return types.FirstOrDefault(o => o.FullName == name) ?? types.FirstOrDefault(o => o.Name == name);
        }
    }
}
