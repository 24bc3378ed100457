/*
 * Carries one request as raw text alongside an untyped payload, a sender string and a free tag.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
	public class BluetoothRequest
	{
		public string RawData
		{
			get;
			set;
		}

		public object Data
		{
			get;
			set;
		}

		public string Sender
		{
			get;
			set;
		}

		public object Tag
		{
			get;
			set;
		}
	}
}
