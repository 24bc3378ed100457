using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    /// <summary>
    /// Defines installment command.
    /// </summary>
    public class MandiriEcrInstallmentCommand : MandiriEcrCommand
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="MandiriEcrInstallmentCommand"/> class.
        /// </summary>
        public MandiriEcrInstallmentCommand()
        {
            // A new command defaults to the 12-month plan unless InstallmentType is set.
            this.InstallmentType = MandiriEcrInstallmentType.Installment12;
        }

        #endregion

        #region Fields

        private int _Amount;
        private MandiriEcrInstallmentType _InstallmentType;
        #endregion

        #region Methods
        /// <summary>
        /// Gets the command bytes.
        /// </summary>
        public override byte[] Commands
        {
            get
            {
                // Each plan maps to its own two-byte code; any value outside the listed ones falls
                // back to the 12-month code.
                switch (this.InstallmentType)
                {
                    case MandiriEcrInstallmentType.Installment3: return MandiriEcrCommands.Installment3Command;
                    case MandiriEcrInstallmentType.Installment6: return MandiriEcrCommands.Installment6Command;
                    case MandiriEcrInstallmentType.Installment12: return MandiriEcrCommands.Installment12Command;
                    case MandiriEcrInstallmentType.Installment18: return MandiriEcrCommands.Installment18Command;
                    case MandiriEcrInstallmentType.Installment24: return MandiriEcrCommands.Installment24Command;
                    case MandiriEcrInstallmentType.Installment36: return MandiriEcrCommands.Installment36Command;
                    default: return MandiriEcrCommands.Installment12Command;
                }
            }
        }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        public int Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                _Amount = value;
            }
        }

        /// <summary>
        /// Gets or sets the installment type.
        /// </summary>
        public MandiriEcrInstallmentType InstallmentType
        {
            get
            {
                return _InstallmentType;
            }
            set
            {
                _InstallmentType = value;
            }
        }

        /// <summary>
        /// When overridden in a derived class, prepares the command body.
        /// </summary>
        /// <returns>Command body as byte array.</returns>
        protected override byte[] PrepareData()
        {
            var result = new List<byte>();
            // The amount is written as 12 zero-padded ASCII digits, so 15000 is sent as
            // "000000015000". A negative value gives a leading '-', and the field is then no
            // longer 12 digits.
            string amountInStringData = Amount.ToString("000000000000");
            result.AddRange(this.ToByteArray(amountInStringData));

            return result.ToArray();
        }
        #endregion
    }

}
