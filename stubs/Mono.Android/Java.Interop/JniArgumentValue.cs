// Stand-in for the Android host's Java.Interop argument value (Mono.Android): plain, JNI calls do nothing and return defaults.
using System;

namespace Java.Interop {
	public struct JniArgumentValue {
		readonly long bits;
		readonly double real;
		public JniArgumentValue (bool value) { bits = value ? 1 : 0; real = 0; }
		public JniArgumentValue (sbyte value) { bits = value; real = 0; }
		public JniArgumentValue (char value) { bits = value; real = 0; }
		public JniArgumentValue (short value) { bits = value; real = 0; }
		public JniArgumentValue (int value) { bits = value; real = 0; }
		public JniArgumentValue (long value) { bits = value; real = 0; }
		public JniArgumentValue (float value) { real = value; bits = 0; }
		public JniArgumentValue (double value) { real = value; bits = 0; }
		public JniArgumentValue (IntPtr value) { bits = (long) value; real = 0; }
		public JniArgumentValue (JniObjectReference value) { bits = (long) value.Handle; real = 0; }
		public JniArgumentValue (IJavaPeerable value) { bits = value == null ? 0 : (long) value.PeerReference.Handle; real = 0; }
	}
}
