/*
 * Forwards bill acceptor operations to a device's adapter: each method resolves an adapter through
 * the inherited ResolveAdapter, passes the same device to the matching adapter method and awaits
 * its result. No state is kept between calls, and this class enforces no order among init, deposit
 * and cash steps.
 */
using System;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Models;
using Intersoft.Fensalix.Services.Payment;

#pragma warning disable 1591

namespace Intersoft.Fensalix.Services.Payment.Android.Services
{
	public class BillAcceptorService : PeripheralService, IBillAcceptorService
	{
		public async Task<BillAcceptorTransactionResult> AcceptDepositAsync(PeripheralDevice device)
		{
			// The as cast gives null instead of throwing when the resolved adapter is not an
			// IBillAcceptorAdapter, so such a device falls through to the null result.
			var adapter = ResolveAdapter(device) as IBillAcceptorAdapter;
			if (adapter != null)
			{
				return await adapter.AcceptDepositAsync(device);
			}

			// Callers get null rather than an exception when no bill acceptor adapter is found.
			return null;
		}

		public async Task<BillAcceptorResponse> InitAsync(PeripheralDevice device)
		{
			var adapter = ResolveAdapter(device) as IBillAcceptorAdapter;
			if (adapter != null)
			{
				return await adapter.InitAsync(device);
			}

			return null;
		}

		public async Task<BillAcceptorResponse> CashInAsync(PeripheralDevice device)
		{
			var adapter = ResolveAdapter(device) as IBillAcceptorAdapter;
			if (adapter != null)
			{
				return await adapter.CashInAsync(device);
			}

			return null;
		}

		public async Task<BillAcceptorResponse> CashOutAsync(PeripheralDevice device)
		{
			var adapter = ResolveAdapter(device) as IBillAcceptorAdapter;
			if (adapter != null)
			{
				return await adapter.CashOutAsync(device);
			}

			return null;
		}

		public async Task<BillAcceptorResponse> CancelDepositAsync(PeripheralDevice device)
		{
			var adapter = ResolveAdapter(device) as IBillAcceptorAdapter;
			if (adapter != null)
			{
				return await adapter.CancelDepositAsync(device);
			}

			return null;
		}

		public async Task<BillAcceptorResponse> PrepareDepositAsync(PeripheralDevice device)
		{
			var adapter = ResolveAdapter(device) as IBillAcceptorAdapter;
			if (adapter != null)
			{
				return await adapter.PrepareDepositAsync(device);
			}

			return null;
		}

		public async Task<BillAcceptorResponse> GetCashInfoAsync(PeripheralDevice device)
		{
			var adapter = ResolveAdapter(device) as IBillAcceptorAdapter;
			if (adapter != null)
			{
				return await adapter.GetCashInfoAsync(device);
			}

			// Exceptions thrown by the adapter call reach the caller through the awaited task.
			return null;
		}
	}
}
