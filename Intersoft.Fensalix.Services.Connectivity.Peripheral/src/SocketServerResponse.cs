/*
 * Reports the outcome of a server operation as a success flag plus an optional exception.
 */
using System;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public class SocketServerResponse
    {
        public Exception Exception
        {
            get;
            set;
        }

        public bool Success
        {
            get;
            set;
        }
    }
}
