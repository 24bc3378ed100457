/*
 * Holds the single bool P0 that OnMifareDecrement hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class MifareDecrementEventArgs : EventArgs
	{
		bool p0;
		public MifareDecrementEventArgs(bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 => p0;
	}
}
