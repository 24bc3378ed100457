/*
 * Reads a weight from a scale over USB serial. CreateConnection fills any unset serial settings
 * before it builds a UsbSerialConnection. GetWeightAsync sends "W" and reads the reply, then uses
 * FinalizeData to pull out the framed text and parses it as a decimal. It returns null on any
 * failure.
 */
using System;
using System.Threading.Tasks;
using System.Text;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android.PeripheralConnections;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android.Adapters
{
	public class MettlerScaleAdapter : PeripheralAdapter, IScaleAdapter
	{
		/// <summary>
		/// Only null settings are overwritten, so values already set on device.Serial take
		/// precedence. The defaults are written back onto the device object itself.
		/// </summary>
		protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
		{
			if (device.Serial.BaudRate == null || !device.Serial.BaudRate.HasValue)
				device.Serial.BaudRate = 9600;

			if (device.Serial.DataBits == null || !device.Serial.DataBits.HasValue)
				device.Serial.DataBits = 7;

			if (device.Serial.StopBits == null || !device.Serial.StopBits.HasValue)
				device.Serial.StopBits = 1;

			if (device.Serial.Parity == null || !device.Serial.Parity.HasValue)
				device.Serial.Parity = 2;

			if (device.Serial.FlowControl == null || !device.Serial.FlowControl.HasValue)
				device.Serial.FlowControl = 0;

			if (device.Serial.DTR == null || !device.Serial.DTR.HasValue)
				device.Serial.DTR = true;

			if (device.Serial.RTS == null || !device.Serial.RTS.HasValue)
				device.Serial.RTS = true;

			return new UsbSerialConnection(device);
		}

        public async Task<decimal?> GetWeightAsync(PeripheralDevice device)
        {
            try
			{
			
				var connection = device.Connection as UsbSerialConnection;
				// Returns null before sending anything when the device has no connection, or when
				// its connection is not a UsbSerialConnection.
				if (connection == null)
					return null;

				var send = Encoding.ASCII.GetBytes("W");
				await connection.WriteAsync(send);

				var data = await connection.ReadStringAsync();
			    if (!String.IsNullOrEmpty(data))
			    {
			        string outputdata = FinalizeData(data);

			        try
			        {
                        // A reply that is not a number, including an empty framed result, throws
                        // here and ends in the null below.
                        decimal val = decimal.Parse(outputdata.Trim());
			            return val;
			        }
			        catch
			        {
                        //Should not matter
			        }
			    }
                
			    return null;
			}
			catch(Exception ex)
			{
				LogHelper.Log(ex);
				return null;
			}
		}

		public string FinalizeData(string data)
		{
			bool incounter = false;
			var outstr = new StringBuilder();
			for (int i = 0; i < data.Length; i++)
			{
				switch (data[i])
				{
					case (char)2:
						if (incounter)
							return outstr.ToString();
						incounter = true;
						break;
					case '?':
						return outstr.ToString();
					default:
						if (incounter)
							outstr.Append(data[i]);
						break;
				}
			}

			return outstr.ToString();
		}
	}
}
