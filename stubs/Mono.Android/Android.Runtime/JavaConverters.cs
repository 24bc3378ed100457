// Stand-in for the Android host's Java collection marshalers (Mono.Android): plain, with no Java VM behind it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {
	// Without a Java VM there is nothing to marshal: a null handle stands for every value.
	public static class JavaArray<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) { return null; }
		public static IntPtr ToLocalJniHandle (IList<T> value) { return IntPtr.Zero; }
	}

	public class JavaList<T> : List<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) { return null; }
		public static IntPtr ToLocalJniHandle (IList<T> items) { return IntPtr.Zero; }
	}

	public class JavaSet<T> : HashSet<T> {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) { return null; }
		public static IntPtr ToLocalJniHandle (ICollection<T> items) { return IntPtr.Zero; }
	}

	public class JavaCollection<T> : List<T> {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) { return null; }
		public static IntPtr ToLocalJniHandle (ICollection<T> items) { return IntPtr.Zero; }
	}

	public class JavaDictionary<K, V> : Dictionary<K, V> {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) { return null; }
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) { return IntPtr.Zero; }
	}

	public class JavaDictionary : Hashtable {
		public static IntPtr ToLocalJniHandle (IDictionary dictionary) { return IntPtr.Zero; }
	}

	public static class CharSequence {
		public static IntPtr ToLocalJniHandle (string value) { return IntPtr.Zero; }
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) { return IntPtr.Zero; }
	}

	public static class InputStreamAdapter {
		public static IntPtr ToLocalJniHandle (System.IO.Stream value) { return IntPtr.Zero; }
	}
}
