/*
 * Holds the single bool P0 that OnMifareIncrement hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class MifareIncrementEventArgs : EventArgs
	{
		bool p0;
		public MifareIncrementEventArgs(bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 => p0;
	}
}
