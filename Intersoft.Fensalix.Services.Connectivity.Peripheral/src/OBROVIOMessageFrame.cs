/*
 * Base class for the framing fields shared by request and response messages, all stored as
 * strings.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
	public class OBROVIOMessageFrame
	{
		public string STX
		{
			get;
			set;
		}

		public string MessageLength
		{
			get;
			set;
		}

		public string ETX
		{
			get;
			set;
		}

		public string LRC
		{
			get;
			set;
		}
	}
}
