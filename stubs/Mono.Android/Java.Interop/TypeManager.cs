// Stand-in for the Android host's Java-to-managed type map (Mono.Android): plain, with no Java VM behind it.
using System;
using System.Collections.Generic;

namespace Java.Interop {
	public static class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packageNames, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packageNames.Length && i < lookups.Length; i++)
				packages [packageNames [i]] = lookups [i];
		}

		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int c = m.IndexOf (':');
				if (c > 0 && m.Substring (0, c) == javaType)
					return m.Substring (c + 1);
			}
			return null;
		}
	}
}
