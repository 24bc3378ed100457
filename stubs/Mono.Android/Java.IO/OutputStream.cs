// Stand-in for the Android host's java.io.OutputStream (Mono.Android): the Java byte-stream base.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract partial class OutputStream : Java.Lang.Object, ICloseable {
		protected OutputStream () { }

		protected OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void Write (int b);

		public virtual void Write (byte[] buffer, int offset, int count)
		{
			for (int i = 0; i < count; i++)
				Write (buffer [offset + i]);
		}

		public virtual void Flush () { }

		public virtual void Close () { }
	}
}
