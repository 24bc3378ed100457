// Stand-in for the Android host's JavaCast (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Interop {
	public static class JavaObjectExtensions {
		// Without a Java VM a peer is what it is: the cast succeeds when the managed object already has the type.
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult result)
				return result;
			throw new InvalidCastException ($"Unable to convert instance of type '{instance.GetType ().FullName}' to type '{typeof (TResult).FullName}'.");
		}
	}
}
