/*
 * Holds the single bool P0 that OnSetUseVersion hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class SetUseVersionEventArgs : EventArgs
	{
		bool p0;
		public SetUseVersionEventArgs(bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 => p0;
	}
}
