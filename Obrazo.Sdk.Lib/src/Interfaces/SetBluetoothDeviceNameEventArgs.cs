/*
 * Holds the single bool P0 that OnSetBluetoothDeviceName hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class SetBluetoothDeviceNameEventArgs : EventArgs
	{
		bool p0;
		public SetBluetoothDeviceNameEventArgs(bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 => p0;
	}
}
