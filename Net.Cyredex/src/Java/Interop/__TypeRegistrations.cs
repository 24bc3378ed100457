/*
 * Gives TypeManager empty package and converter arrays, so it registers no packages; Lookup maps a
 * Java type name to a CLR Type, or null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
				new string[] {
				},
				new Converter<string, Type>[] {
				}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// A null mapping returns null without calling Type.GetType.
			return type != null ? Type.GetType (type) : null;
		}
	}
}
