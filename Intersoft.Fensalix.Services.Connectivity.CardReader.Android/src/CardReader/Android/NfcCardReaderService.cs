/*
 * Exposes NFC card operations (sector and block writes, block reads, activation, serial number) by
 * forwarding each call to an MR5Adapter resolved for the device. When no MR5Adapter is resolved,
 * writes and activation return false and reads and serial lookups return an empty string rather
 * than throwing.
 */
using System;
using System.Threading.Tasks;

using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Fensalix.Services.Connectivity.CardReader.Android
{
	public class NfcCardReaderService : PeripheralService, INfcCardReaderService
	{
		public async Task<bool> Write (PeripheralDevice device,  int sector, string data)
		{
			// The as-cast gives null for any adapter that is not an MR5Adapter, so such devices
			// take the fallback result.
			MR5Adapter adapter = ResolveAdapter (device) as MR5Adapter;
			if (adapter != null)
				return await adapter.Write (device, sector, data);
			return false;
		}

		public async Task<bool> Write (PeripheralDevice device, int sector, int block, string data)
		{
			MR5Adapter adapter = ResolveAdapter (device) as MR5Adapter;
			if (adapter != null)
				return await adapter.Write (device, sector, block, data);
			return false;
		}

		/// <summary>
		/// numberOfBlock defaults to 1, so omitting it reads a single block of the sector.
		/// </summary>
		public async Task<string> Read (PeripheralDevice device, int sector, int numberOfBlock = 1)
		{
			MR5Adapter adapter = ResolveAdapter (device) as MR5Adapter;
			if (adapter != null)
				return await adapter.Read (device, sector, numberOfBlock);
			return "";
		}

		public async Task<bool> Activate (PeripheralDevice device)
		{
			MR5Adapter adapter = ResolveAdapter (device) as MR5Adapter;
			if (adapter != null)
				return await adapter.Activate (device);
			return false;
		}

		public async Task<string> GetSerialNumber (PeripheralDevice device)
		{
			MR5Adapter adapter = ResolveAdapter (device) as MR5Adapter;
			if (adapter != null)
				return await adapter.GetSerialNumber (device);
			return "";
		}

		protected override IPeripheralAdapter ResolveAdapter (PeripheralDevice device)
		{
			IPeripheralAdapter adapter = base.ResolveAdapter (device);
			if (adapter != null)
				return adapter;

			// Used only when the base lookup finds nothing, and it helps the callers above only if
			// this registration is an MR5Adapter.
			return Container.Resolve<IPeripheralAdapter> ("DefaultBarcodeScanner");
		}
	}
}
