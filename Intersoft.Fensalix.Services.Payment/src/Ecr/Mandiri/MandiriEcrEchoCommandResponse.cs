namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    /// <summary>
    /// Described response of <see cref="MandiriEcrEchoCommand"/>.
    /// </summary>
    public class MandiriEcrEchoCommandResponse : MandiriEcrCommandResponse
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="MandiriEcrEchoCommandResponse" />
        /// </summary>
        public MandiriEcrEchoCommandResponse()
        {
            // This order must match the order of fields in the echo reply, since parts are mapped
            // to keys by position.
            this.ResponseKeySequences.Add(RESPONSE_KEY);
            this.ResponseKeySequences.Add(EDC_TYPE_KEY);
            this.ResponseKeySequences.Add(APPLICATION_NAME_KEY);
            this.ResponseKeySequences.Add(APPLICATION_VERSION_KEY);
        }

        #endregion

        #region Constants
        /// <summary>
        /// The response key.
        /// </summary>
        public const string RESPONSE_KEY = "response";
        /// <summary>
        /// The edc type key.
        /// </summary>
        public const string EDC_TYPE_KEY = "edc_type";
        /// <summary>
        /// The application name key.
        /// </summary>
        public const string APPLICATION_NAME_KEY = "application_name";
        /// <summary>
        /// The application version key.
        /// </summary>
        public const string APPLICATION_VERSION_KEY = "application_version";
        #endregion
    }
}
