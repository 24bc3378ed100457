// Stand-in for the Android host's java.lang.Class peer (Mono.Android): plain, with no Java VM behind it.
using System;

namespace Java.Lang {
	public sealed partial class Class : Object {
		internal Class (Type type) { Type = type; }

		internal Type Type { get; }

		public string Name { get { return Type.FullName; } }

		public string SimpleName { get { return Type.Name; } }

		public static Class FromType (Type type) { return new Class (type); }
	}
}
