// Stand-in for the Android host's java.lang.reflect.Method peer (Mono.Android): plain, over the C# method of that name.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang.Reflect {
	[Register ("java/lang/reflect/Method", DoNotGenerateAcw = true)]
	public sealed partial class Method : Java.Lang.Object {
		readonly MethodInfo method;

		internal Method (MethodInfo method) { this.method = method; }

		public string Name { get { return method.Name; } }

		// No Java VM: the C# method of the same name (any case) is called; its result is wrapped as Java.Lang.Boolean when it is a bool.
		public Java.Lang.Object Invoke (Java.Lang.Object obj, params Java.Lang.Object[] args)
		{
			object result = method.Invoke (obj, args == null || args.Length == 0 ? null : args);
			if (result is bool b)
				return new Java.Lang.Boolean (b);
			return result as Java.Lang.Object;
		}
	}
}
