// Stand-in for the Xamarin.Android base library's System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary (mscorlib on the device, absent from .NET 10): bytes written as hex digits.
using System;

namespace System.Runtime.Remoting.Metadata.W3cXsd2001 {
	[Serializable]
	public sealed class SoapHexBinary {
		public SoapHexBinary () { }

		public SoapHexBinary (byte[] value) { Value = value; }

		public byte[] Value { get; set; }

		/// <summary>The bytes as upper-case hex digits, two per byte.</summary>
		public override string ToString () { return Value == null ? string.Empty : Convert.ToHexString (Value); }
	}
}
