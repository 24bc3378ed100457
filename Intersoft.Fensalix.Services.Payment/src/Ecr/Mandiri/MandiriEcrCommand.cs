using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    /// <summary>
    /// Defines Mandiri ECR command.
    /// </summary>
    public abstract class MandiriEcrCommand
    {
        #region Fields

        private byte _STX;
        private byte _Version;
        private byte _ETX;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new instance of <see cref="MandiriEcrCommand"/>.
        /// </summary>
        public MandiriEcrCommand()
        {
            // Defaults frame every command as STX 0x02, version 0x01 and ETX 0x03; a derived class
            // can change them through the properties before calling PrepareCommands.
            STX = 0x02;
            Version = 0x01;
            ETX = 0x03;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the command bytes to send. Note that header and footer bytes, i.e. STX, Version, and ETX will be ommited from the command bytes.
        /// </summary>
        public abstract byte[] Commands { get; }

        /// <summary>
        /// Gets or sets the STX.
        /// </summary>
        public byte STX
        {
            get { return _STX; }
            set { _STX = value; }
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        public byte Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        /// <summary>
        /// Gets or sets the ETX.
        /// </summary>
        public byte ETX
        {
            get { return _ETX; }
            set { _ETX = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Calculates the CRC for the specified data, excluding the leading STX byte.
        /// </summary>
        /// <param name="data">The data to calculate CRC on.</param>
        /// <returns>The CRC.</returns>
        protected virtual byte CalculateCrc(List<byte> data)
        {
            // The checksum is the XOR of every byte from index 1 onward. The first counted byte
            // seeds the result, so a list of one byte or less leaves it null and Value throws.
            byte? result = null;

            // Starting at 1 skips STX, so a frame 02 01 31 30 03 gives 01^31^30^03 = 03.
            for (int i = 1; i < data.Count; i++)
            {
                if (!result.HasValue)
                {
                    result = data[i];
                    continue;
                }

                int xorOp = (result.HasValue ? result.Value : (int?)null).Value ^ data[i];
                result = (byte)xorOp;
            }

            return result.Value;
        }

        /// <summary>
        /// Prepares the command byte array.
        /// </summary>
        /// <returns>Byte array command.</returns>
        public byte[] PrepareCommands()
        {
            var result = new List<byte>();
            // Order is STX, version, two command bytes, body, ETX and then the checksum. The
            // checksum is computed after ETX is added, so ETX is part of it.
            result.Add(STX);
            result.Add(Version);
            result.AddRange(Commands);
            result.AddRange(PrepareData());
            result.Add(ETX);
            // CalculateCrc reads the list built so far, so it must run last and is never part of
            // its own input.
            result.Add(CalculateCrc(result));

            return result.ToArray();
        }

        /// <summary>
        /// When overridden in a derived class, prepares the command body.
        /// </summary>
        /// <returns>Command body as byte array.</returns>
        protected virtual byte[] PrepareData()
        {
            return new byte[0];
        }

        /// <summary>
        /// When overridden in derived class, processes the specified response data.
        /// </summary>
        /// <param name="responseData">The response data to process.</param>
        /// <returns>The command response.</returns>
        public virtual MandiriEcrCommandResponse ProcessResponse(List<byte> responseData)
        {
            var tempResponse = new MandiriEcrCommandResponse();

            // Response parsing is a state machine: one STX byte, one version byte, two command
            // bytes, two Bit39 bytes, then data up to the first 0x03.
            MandiriEcrResponseTraversingState state = MandiriEcrResponseTraversingState.STX;
            List<byte> bitsForProcessing = null;
            for (int i = 0; i < responseData.Count; i++)
            {
                var temp = responseData[i];

                switch (state)
                {
                    case MandiriEcrResponseTraversingState.STX:
                        tempResponse.STX = temp;
                        state = MandiriEcrResponseTraversingState.Version;
                        break;
                    case MandiriEcrResponseTraversingState.Version:
                        tempResponse.Version = temp;
                        state = MandiriEcrResponseTraversingState.Commands;
                        bitsForProcessing = new List<byte>();
                        break;

                    case MandiriEcrResponseTraversingState.Commands:
                        bitsForProcessing.Add(temp);
                        if (bitsForProcessing.Count == 2)
                        {
                            tempResponse.Commands = bitsForProcessing.ToArray();
                            // Only the first two bytes after the version are kept as the command
                            // code; ResolveResponse picks the response class from them.
                            state = MandiriEcrResponseTraversingState.Bit39;
                            bitsForProcessing = new List<byte>();
                        }
                        break;

                    case MandiriEcrResponseTraversingState.Bit39:
                        bitsForProcessing.Add(temp);
                        if (bitsForProcessing.Count == 2)
                        {
                            tempResponse.Bit39 = bitsForProcessing.ToArray();
                            state = MandiriEcrResponseTraversingState.Data;
                            bitsForProcessing = new List<byte>();
                        }
                        break;

                    case MandiriEcrResponseTraversingState.Data:
                        // The first 0x03 in the data ends it, so a 0x03 inside the body would cut
                        // the data short. Bytes after it, such as the checksum, are ignored
                        // because no state handles ETX.
                        if (temp == 0x03)
                        {
                            // data traversing has ended
                            tempResponse.Data = bitsForProcessing.ToArray();
                            tempResponse.DataString = Encoding.UTF8.GetString(tempResponse.Data, 0, tempResponse.Data.Length);
                            tempResponse.ETX = temp;

                            state = MandiriEcrResponseTraversingState.ETX;
                            bitsForProcessing = null;
                        }
                        else
                        {
                            bitsForProcessing.Add(temp);
                        }
                        break;
                }
            }

            // ResolveResponse returns null for unknown codes and ResendLastResponseCommand, so the
            // assignments below throw there. A frame too short to reach the command state leaves
            // Commands null, and IsEqual throws on it.
            var response = MandiriEcrCommands.ResolveResponse(tempResponse.Commands);
            response.RawData = responseData.ToArray();
            response.STX = tempResponse.STX;
            response.Version = tempResponse.Version;
            response.Commands = tempResponse.Commands;
            response.Bit39 = tempResponse.Bit39;
            // If no 0x03 arrives, Data and DataString stay null and FinalizeData parses nothing.
            response.Data = tempResponse.Data;
            response.DataString = tempResponse.DataString;
            response.ETX = tempResponse.ETX;
            response.FinalizeData();
            return response;
        }

        /// <summary>
        /// Converts the specified string data to byte array.
        /// </summary>
        /// <param name="data">The string data.</param>
        /// <returns>The converted bytes array data.</returns>
        protected virtual byte[] ToByteArray(string data)
        {
            // The bytes are converted to hex text and back, so the result equals the UTF-8 bytes
            // of the string; "12" becomes 0x31 0x32.
            string hexValue = BitConverter.ToString(Encoding.UTF8.GetBytes(data)).Replace("-", "");
            int numChars = hexValue.Length;
            byte[] bytes = new byte[numChars / 2];

            for (int i = 0; i < numChars; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(hexValue.Substring(i, 2), 16);
            }

            return bytes;
        }

        #endregion
    }
}
