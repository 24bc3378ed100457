using System;
using System.Linq;

namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    /// <summary>
    /// Resend last response command.
    /// </summary>
    public class MandiriEcrResendLastResponseCommand : MandiriEcrCommand
    {
        #region Methods

        /// <summary>
        /// Gets the command bytes to send. Note that header and footer bytes, i.e. STX, Version, and ETX will be ommited from the command bytes.
        /// </summary>
        public override byte[] Commands
        {
            // This command has no body, and ResolveResponse has no entry for its code.
            get { return MandiriEcrCommands.ResendLastResponseCommand; }
        }
        #endregion
    }
}
