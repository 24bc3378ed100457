// Stand-in for the Android host's Java generic parameters attribute (Mono.Android): plain, with no Java VM behind it.
using System;

namespace Java.Interop {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}
}
