/*
 * Holds the int P0 and strings P1 and P2 that OnSDKResponse hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class SDKResponseEventArgs : EventArgs
	{
		int p0;
		string p1;
		string p2;
		public SDKResponseEventArgs(int p0, string p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public int P0 => p0;

		public string P1 => p1;

		public string P2 => p2;
	}
}
