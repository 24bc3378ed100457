// Stand-in for the Android host's JNI object reference (Mono.Android): plain, with no Java VM behind it.
using System;

namespace Java.Interop {
	public enum JniObjectReferenceType { Invalid, Local, Global, WeakGlobal }

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
		{
			Handle = handle;
			Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid { get { return Handle != IntPtr.Zero; } }
	}
}
