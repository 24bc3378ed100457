namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    /// <summary>
    /// Encapsulates Mandiri ECR command.
    /// </summary>
    public static class MandiriEcrCommands
    {
        #region Fields

        /// <summary>
        /// The sale command.
        /// </summary>
        public static byte[] SaleCommand = new byte[] { 0x31, 0x30 };

        /// <summary>
        /// The void command.
        /// </summary>
        public static byte[] VoidCommand = new byte[] { 0x32, 0x30 };

        /// <summary>
        /// The card info command.
        /// </summary>
        public static byte[] CardInfoCommand = new byte[] { 0x34, 0x30 };

        /// <summary>
        /// Installment 3 months command.
        /// </summary>
        public static byte[] Installment3Command = new byte[] { 0x38, 0x30 };

        /// <summary>
        /// Installment 6 months command.
        /// </summary>
        public static byte[] Installment6Command = new byte[] { 0x38, 0x31 };

        /// <summary>
        /// Installment 12 months command.
        /// </summary>
        public static byte[] Installment12Command = new byte[] { 0x38, 0x32 };
        /// <summary>
        /// Installment 18 months command.
        /// </summary>
        public static byte[] Installment18Command = new byte[] { 0x38, 0x33 };
        /// <summary>
        /// Installment 24 months command.
        /// </summary>
        public static byte[] Installment24Command = new byte[] { 0x38, 0x34 };
        /// <summary>
        /// Installment 36 months command.
        /// </summary>
        public static byte[] Installment36Command = new byte[] { 0x38, 0x35 };

        /// <summary>
        /// End of day settlement command.
        /// </summary>
        public static byte[] SettlementCommand = new byte[] { 0x33, 0x30 };

        /// <summary>
        /// The echo command.
        /// </summary>
        public static byte[] EchoCommand = new byte[] { 0x3B, 0x30 };

        /// <summary>
        /// The resend last response command.
        /// </summary>
        public static byte[] ResendLastResponseCommand = new byte[] { 0x3B, 0x31 };

        #endregion

        #region Methods

        /// <summary>
        /// Resolves the response object for the specified ECR commands.
        /// </summary>
        /// <param name="ecrCommands">The commands.</param>
        /// <returns>Proper response object.</returns>
        public static MandiriEcrCommandResponse ResolveResponse(byte[] ecrCommands)
        {
            // The response class is chosen from the two-byte code echoed back by the terminal.
            // Codes are checked by value, so the order only matters if two arrays hold the same
            // bytes.
            if (IsEqual(ecrCommands, MandiriEcrCommands.SaleCommand))
            {
                return new MandiriEcrSaleCommandResponse();
            }

            if (IsEqual(ecrCommands, MandiriEcrCommands.VoidCommand))
            {
                return new MandiriEcrVoidCommandResponse();
            }

            if (IsEqual(ecrCommands, MandiriEcrCommands.CardInfoCommand))
            {
                return new MandiriEcrCardInfoCommandResponse();
            }

            if (IsEqual(ecrCommands, MandiriEcrCommands.SettlementCommand))
            {
                return new MandiriEcrSettlementResponse();
            }

            // All six installment codes share one response class, which reuses the sale response
            // fields.
            if (IsEqual(ecrCommands, MandiriEcrCommands.Installment3Command)
                || IsEqual(ecrCommands, MandiriEcrCommands.Installment6Command)
                || IsEqual(ecrCommands, MandiriEcrCommands.Installment12Command)
                || IsEqual(ecrCommands, MandiriEcrCommands.Installment18Command)
                || IsEqual(ecrCommands, MandiriEcrCommands.Installment24Command)
                || IsEqual(ecrCommands, MandiriEcrCommands.Installment36Command))
            {
                return new MandiriEcrInstallmentCommandResponse();
            }

            if (IsEqual(ecrCommands, MandiriEcrCommands.EchoCommand))
            {
                return new MandiriEcrEchoCommandResponse();
            }

            return null;
        }

        /// <summary>
        /// Determines whether the specified source and target bytes arrays are equal.
        /// </summary>
        /// <param name="source">The source bytes array.</param>
        /// <param name="target">The target bytes array.</param>
        /// <returns>
        /// 	<c>true</c> if the specified source and target bytes arrays are equal; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsEqual(byte[] source, byte[] target)
        {
            // Arrays of different lengths are never equal. Both arrays must be non-null, because
            // Length is read without a check.
            if (source.Length == target.Length)
            {
                for (int i = 0; i < source.Length; i++)
                {
                    if (source[i] != target[i])
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
