/*
 * Holds the single bool P0 that OnSetICCPort hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class SetICCPortEventArgs : EventArgs
	{
		bool p0;
		public SetICCPortEventArgs(bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 => p0;
	}
}
