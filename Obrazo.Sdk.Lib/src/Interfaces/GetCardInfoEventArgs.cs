/*
 * Holds the bool P0 and the four strings P1 to P4 that OnGetCardInfo hands to its handler; they
 * are set once in the constructor and only readable afterwards.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class GetCardInfoEventArgs : EventArgs
	{
		bool p0;
		string p1;
		string p2;
		string p3;
		string p4;
		public GetCardInfoEventArgs(bool p0, string p1, string p2, string p3, string p4)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
		}

		public bool P0 => p0;

		public string P1 => p1;

		public string P2 => p2;

		public string P3 => p3;

		public string P4 => p4;
	}
}
