// Stand-in for the Fensalix framework's reflection helpers that the data parts call: written from their callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Intersoft.Fensalix.Data
{
    public static class DataTypeExtensions
    {
        public static T GetAttribute<T>(this MemberInfo member) where T : Attribute
        {
            return member.GetCustomAttributes(typeof(T), true).OfType<T>().FirstOrDefault();
        }

        /// <summary>The element type of a list type (RelatedList&lt;Order&gt; gives Order); the type itself otherwise.</summary>
        public static Type GetItemType(this Type type)
        {
            if (type.IsArray)
                return type.GetElementType();

            foreach (Type candidate in new[] { type }.Concat(type.GetInterfaces()))
            {
                if (candidate.IsGenericType && candidate.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    return candidate.GetGenericArguments()[0];
            }

            return type;
        }
    }
}
