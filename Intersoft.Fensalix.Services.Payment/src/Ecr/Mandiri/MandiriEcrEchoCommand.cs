using System;
using System.Linq;

namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    /// <summary>
    /// Echo command class.
    /// </summary>
    public class MandiriEcrEchoCommand : MandiriEcrCommand
    {
        #region Methods

        /// <summary>
        /// Gets the command bytes to send. Note that header and footer bytes, i.e. STX, Version, and ETX will be ommited from the command bytes.
        /// </summary>
        public override byte[] Commands
        {
            // The echo command sends no body, so only the frame, these two bytes, ETX and the
            // checksum go out.
            get { return MandiriEcrCommands.EchoCommand; }
        }
        #endregion
    }
}
