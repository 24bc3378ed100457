/*
 * Holds the single bool P0 that OnMifareAuth hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class MifareAuthEventArgs : EventArgs
	{
		bool p0;
		public MifareAuthEventArgs(bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 => p0;
	}
}
