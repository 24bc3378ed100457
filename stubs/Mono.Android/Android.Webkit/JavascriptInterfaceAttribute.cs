// Stand-in for the Android host's Android.Webkit.JavascriptInterfaceAttribute (Mono.Android): marks a method that a web page's script may call; nothing reads it here.
using System;

namespace Android.Webkit {
	[AttributeUsage (AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class JavascriptInterfaceAttribute : Attribute {
		public JavascriptInterfaceAttribute () { }
	}
}
