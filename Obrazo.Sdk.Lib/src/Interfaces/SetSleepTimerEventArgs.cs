/*
 * Holds the single bool P0 that OnSetSleepTimer hands to its handler.
 */
using System;

namespace Obrazo.Sdk.Lib.Interfaces
{
	public class SetSleepTimerEventArgs : EventArgs
	{
		bool p0;
		public SetSleepTimerEventArgs(bool p0)
		{
			this.p0 = p0;
		}

		public bool P0 => p0;
	}
}
