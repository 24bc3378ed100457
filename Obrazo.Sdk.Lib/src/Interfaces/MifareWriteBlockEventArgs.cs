/*
 * Holds the single bool P0 that OnMifareWriteBlock hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class MifareWriteBlockEventArgs : EventArgs
	{
		bool p0;
		public MifareWriteBlockEventArgs(bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 => p0;
	}
}
