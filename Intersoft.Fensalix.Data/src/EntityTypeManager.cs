/*
 * Keeps one shared, lazily created instance that holds a list of registered assemblies and a map
 * from CLR types to server entity type names. RegisterType stores or overwrites the name for a
 * type, GetType reads it back, and RegisterAssembly adds an assembly only once. The instance and
 * both collections are created on first access.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data
{
	public class EntityTypeManager
	{
        private List<Assembly> _assemblies;
        public List<Assembly> Assemblies
        {
            get
            {
                if (_assemblies == null)
                {
                    _assemblies = new List<Assembly>();
                }

                return _assemblies;
            }
        }

        private Dictionary<Type, string> _typeMap;
        public Dictionary<Type, string> TypeMap
        {
            get
            {
                if (_typeMap == null)
                {
                    _typeMap = new Dictionary<Type, string>();
                }

                return _typeMap;
            }
        }

        #region Instance
        private static EntityTypeManager _instance;

		public static EntityTypeManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new EntityTypeManager();
				}

				return _instance;
			}
		}

        /// <summary>
        /// Returns null for any type that was never passed to RegisterType.
        /// </summary>
        public static string GetType(Type type)
        {
            if (Instance.TypeMap.ContainsKey(type))
            {
                return Instance.TypeMap[type];
            }

            return null;
        }

        public static void RegisterAssembly(Assembly assembly)
        {
            // Duplicate registrations are ignored, so each assembly appears once in Assemblies.
            if (!Instance.Assemblies.Contains(assembly))
            {
                Instance.Assemblies.Add(assembly);
            }
        }

        /// <summary>
        /// The later registration wins: registering T as "A" and then as "B" leaves TypeMap[T]
        /// equal to "B".
        /// </summary>
        public static void RegisterType(Type type, string serverEntityType)
        {
            if (!Instance.TypeMap.ContainsKey(type))
            {
                Instance.TypeMap.Add(type, serverEntityType);
            }
            else
            {
                Instance.TypeMap[type] = serverEntityType;
            }
        }
        #endregion
    }
}
