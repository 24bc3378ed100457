using System;

namespace Intersoft.Fensalix.Services.Payment.Models
{
    /// <summary>
    /// Per-device state kept in PeripheralDevice.AdditionalData and reached through GetBA08Info.
    /// </summary>
    public class BA08Info
    {
        #region Public Properties

        /// <summary>
        /// Obtain the session id for accept deposit session, null if accept deposit already expired.
        /// </summary>
        public Guid? AcceptDepositSessionId
        {
            get;
            set;
        }
        #endregion
    }
}
