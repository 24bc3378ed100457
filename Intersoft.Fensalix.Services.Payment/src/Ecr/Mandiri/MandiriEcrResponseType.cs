using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    /// <summary>
    /// Mandiri ECR response type.
    /// </summary>
    public enum MandiriEcrResponseType
    {
        /// <summary>
        /// The response which can be parsed into a dictionary.
        /// </summary>
        Dictionary,
        /// <summary>
        /// The response which can be parse into a list instead of dictionary.
        /// </summary>
        List
    }
}
