// Stand-in for the Android host's java.lang.Class peer (Mono.Android): plain, with no Java VM behind it.
using System;

namespace Java.Lang {
	public sealed partial class Class : Object {
		internal Class (Type type) { Type = type; }

		internal Type Type { get; }

		public string Name { get { return Type.FullName; } }

		public static Class FromType (Type type) { return new Class (type); }
		// No Java VM: the C# method of that name (case ignored) with no parameters.
		public Java.Lang.Reflect.Method GetMethod (string name, params Class[] parameterTypes)
		{
			foreach (var m in Type.GetMethods (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
				if (string.Equals (m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters ().Length == (parameterTypes == null ? 0 : parameterTypes.Length))
					return new Java.Lang.Reflect.Method (m);
			throw new Java.Lang.Exception ("No such method: " + name);
		}
	}
}
