/*
 * Holds the single bool P0 that OnICCPowerOff hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class ICCPowerOffEventArgs : EventArgs
	{
		bool p0;
		public ICCPowerOffEventArgs(bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 => p0;
	}
}
