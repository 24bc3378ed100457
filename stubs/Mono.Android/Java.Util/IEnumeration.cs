// Stand-in for the Android host's java.util.Enumeration interface (Mono.Android).
using System;
using Android.Runtime;

namespace Java.Util {
	[Register ("java/util/Enumeration", "", "Java.Util.IEnumerationInvoker")]
	public partial interface IEnumeration : IJavaObject {
		bool HasMoreElements { get; }
		Java.Lang.Object NextElement ();
	}
}
