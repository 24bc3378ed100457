/*
 * Holds the single bool P0 that OnPICCDeactivate hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class PICCDeactivateEventArgs : EventArgs
	{
		bool p0;
		public PICCDeactivateEventArgs(bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 => p0;
	}
}
