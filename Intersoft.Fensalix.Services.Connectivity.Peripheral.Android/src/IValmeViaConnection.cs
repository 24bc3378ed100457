/*
 * Declares a connection that holds a list of byte-array commands and writes raw bytes.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
	public interface IValmeViaConnection
	{
		List<byte[]> Commands { get; set; }

		void Write(byte[] @out);
	}
}
