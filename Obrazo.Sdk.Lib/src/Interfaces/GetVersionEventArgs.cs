/*
 * Holds the bool P0 and string P1 that OnGetVersion hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class GetVersionEventArgs : EventArgs
	{
		bool p0;
		string p1;
		public GetVersionEventArgs(bool p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public bool P0 => p0;

		public string P1 => p1;
	}
}
