/*
 * Talks to an EDC terminal over a direct Ethernet connection using OBROVIO messages. A request is
 * serialized and written, and replies are read as raw bytes and turned into uppercase hex strings.
 * Single ACK (06) and NAK (15) bytes are reported as those codes. MakeTransaction runs the
 * handshake: after the terminal ACKs the request, it reads the response, NAKs unreadable replies,
 * and ACKs and parses the accepted one.
 */
using Android.Content;
using Android.Hardware.Usb;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Fensalix.Services.Payment.Android
{
    public class EdcAdapter : PeripheralAdapter, IEdcAdapter
    {
        /// <summary>
        /// Every device handled by this adapter gets a DirectEthernetConnection, whatever its
        /// declared connection type.
        /// </summary>
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            return new DirectEthernetConnection(device);
        }

        public string Read(PeripheralDevice device)
        {
            OBROVIOAdapter obrovio = new OBROVIOAdapter();
            // Only a DirectEthernetConnection can be read here; any other connection returns null,
            // which MakeTransaction handles like an empty reply.
            if (device.Connection is DirectEthernetConnection)
            {
                DirectEthernetConnection connection = device.Connection as DirectEthernetConnection;
                // One read fills at most 1024 bytes of this buffer, and only the first byteLength
                // bytes are decoded.
                byte[] buffer = new byte[1024];
                int byteLength = connection.Read(buffer);
                string result = Process(byteLength, buffer, obrovio);
                return result;
            }
            else
            {
                return null;
            }
        }

        public void Send(PeripheralDevice device, OBROVIORequestMessage request)
        {
            OBROVIOAdapter adapter = new OBROVIOAdapter();
            byte[] data = adapter.PrepareECRRequestData(request);
            Send(device, data);
        }

        public void Send(PeripheralDevice device, byte[] data)
        {
            // A device without an IPeripheralConnection gets nothing written and raises no error.
            IPeripheralConnection connection = device.Connection as IPeripheralConnection;
            if (connection != null)
            {
                connection.Write(data);
            }
        }

        public async Task<TransactionResult> StartTransaction(PeripheralDevice device, string command, TransactionData transactionData)
        {
            return MakeTransaction(device, transactionData.OBROVIORequestMessage);
        }

        /// <summary>
        /// One request/response egalmeza. A NAK to the request resends it once (retry 0 to 1). A
        /// second NAK sets ErrorMessage to "NACK".
        /// </summary>
        public TransactionResult MakeTransaction(PeripheralDevice device, OBROVIORequestMessage request, int retry = 0)
        {
            // Success and the response stay unset unless a response is accepted, so an empty, null
            // or unexpected first reply returns this default result.
            TransactionResult TransactionResult = new TransactionResult();

            Send(device, request);

            try
            {
                string result = Read(device);

                if (!String.IsNullOrEmpty(result))
                {
                    // The terminal acknowledged the request, and up to three reads follow for the
                    // response itself. For example, an empty first read sends a NAK; a valid hex
                    // reply on the second read is then ACKed and parsed, and the loop ends with
                    // Success set.
                    if (result == "06")
                    { //ACK
                        for (int i = 1; i <= 3; i++)
                        {
                            result = Read(device);

                            if (!String.IsNullOrEmpty(result) && result != "NOTVALID")
                            {
                                // The accepted response is acknowledged with a single 0x06 byte
                                // before it is parsed.
                                byte[] ackBuff = new byte[] { 0x06 };
                                Send(device, ackBuff);
                                OBROVIOAdapter adapter = new OBROVIOAdapter();
                                var response = adapter.ProcessECRResponseData(result);
                                TransactionResult.OBROVIOResponseMessage = response;
                                TransactionResult.Success = true;
                                break;
                            }
                            else
                            {
                                if (!String.IsNullOrEmpty(result) && result == "15")
                                {
                                    break;
                                }
                                else
                                {
                                    // An empty, null or "NOTVALID" read asks the terminal to
                                    // resend by writing a single 0x15 byte; after the third such
                                    // read the loop ends without success.
                                    byte[] nackBuff = new byte[] { 0x15 };
                                    Send(device, nackBuff);
                                }
                            }
                        }
                    }
                    else if (result == "15")
                    { //NAK
                        // The recursive call sends the whole request again, and its result
                        // replaces this one.
                        if (retry < 1)
                        {
                            TransactionResult = MakeTransaction(device, request, retry + 1);
                        }
                        else
                        {
                            TransactionResult.ErrorMessage = "NACK";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return TransactionResult;
        }

        private string Process(int byteLength, byte[] buffer, OBROVIOAdapter adapter)
        {
            if (byteLength > 0)
            {
                if (byteLength >= 2)
                {
                    StringBuilder sb = new StringBuilder();
                    // Each byte becomes two uppercase hex digits, so bytes 0x02 0x1A give "021A".
                    for (int j = 0; j < byteLength; j++)
                    {
                        sb.Append(buffer[j].ToString("X2"));
                    }

                    if (adapter.IsValid(sb.ToString()))
                    {
                        return sb.ToString();
                    }
                    else
                    {
                        // A reply of two or more bytes that adapter.IsValid rejects is reported as
                        // "NOTVALID", which MakeTransaction answers with a NAK.
                        return "NOTVALID";
                    }
                }

                // A single byte is recognized only as NAK or ACK; any other single byte, or a zero
                // or negative length, yields the empty string.
                if (buffer[0].ToString("X2") == "15")
                {
                    return "15";
                }

                if (buffer[0].ToString("X2") == "06")
                {
                    return "06";
                }
            }

            return "";
        }
    }
}
