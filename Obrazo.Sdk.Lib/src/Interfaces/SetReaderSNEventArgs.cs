/*
 * Holds the single bool P0 that OnSetReaderSN hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class SetReaderSNEventArgs : EventArgs
	{
		bool p0;
		public SetReaderSNEventArgs(bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 => p0;
	}
}
