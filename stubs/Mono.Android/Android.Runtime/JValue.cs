// Stand-in for the Android host's JNI argument value (Mono.Android): plain, JNI calls do nothing and return defaults.
using System;

namespace Android.Runtime {
	public struct JValue {
		public static JValue Zero = new JValue (IntPtr.Zero);
		readonly long bits;
		readonly double real;
		public JValue (bool value) { bits = value ? 1 : 0; real = 0; }
		public JValue (sbyte value) { bits = value; real = 0; }
		public JValue (char value) { bits = value; real = 0; }
		public JValue (short value) { bits = value; real = 0; }
		public JValue (int value) { bits = value; real = 0; }
		public JValue (long value) { bits = value; real = 0; }
		public JValue (float value) { real = value; bits = 0; }
		public JValue (double value) { real = value; bits = 0; }
		public JValue (IntPtr value) { bits = (long) value; real = 0; }
		public JValue (IJavaObject value) { bits = value == null ? 0 : (long) value.Handle; real = 0; }
	}
}
