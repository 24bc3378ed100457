/*
 * Pairs a success flag with an optional exception describing a server-side outcome.
 */
using System;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
	public class BluetoothServerResponse
	{
		public Exception Exception
		{
			get;
			set;
		}

		public bool Success
		{
			get;
			set;
		}
	}
}
