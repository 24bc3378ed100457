/*
 * Holds a response's data, status text and any exception as plain settable properties with no
 * checks or defaults.
 */
using System;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public class SocketResponse
    {
        public object Data
        {
            get;
            set;
        }

        public Exception Exception
        {
            get;
            set;
        }

        public string Status
        {
            get;
            set;
        }
    }
}
