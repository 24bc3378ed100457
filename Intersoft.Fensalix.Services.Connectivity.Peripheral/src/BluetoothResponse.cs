/*
 * Holds a reply's untyped payload and raw text, a status string and an exception slot.
 */
using System;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
	public class BluetoothResponse
	{
		public object Data
		{
			get;
			set;
		}

		public string RawData
		{
			get;
			set;
		}

		public Exception Exception
		{
			get;
			set;
		}

		public string Status
		{
			get;
			set;
		}
	}
}
