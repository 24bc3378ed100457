// Stand-in for the Fensalix framework's log helper: written from its caller (MettlerScaleAdapter).
using System;
using Intersoft.Fensalix.Logging;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>Writes a caught exception to the framework log.</summary>
    public static class LogHelper
    {
        static readonly Logger logger = new Logger("Peripheral");

        public static void Log(Exception exception)
        {
            logger.Error(exception);
        }
    }
}
