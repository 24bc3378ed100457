// Stand-in for the Fensalix framework's MemberExpressionCache: written from its callers.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    internal static class MemberExpressionCache
    {
        private static readonly Dictionary<string, MemberInfo> cache = new Dictionary<string, MemberInfo>();

        internal static MemberInfo GetMember(Type type, string name)
        {
            string key = type.FullName + ":" + name;
            MemberInfo member;
            lock (cache)
            {
                if (!cache.TryGetValue(key, out member))
                {
                    member = (MemberInfo)type.GetProperty(name) ?? type.GetField(name);
                    cache[key] = member;
                }
            }
            return member;
        }

        public static void Clear()
        {
            lock (cache)
                cache.Clear();
        }
    }
}
