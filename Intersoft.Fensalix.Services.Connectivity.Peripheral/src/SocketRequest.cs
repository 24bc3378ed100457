/*
 * Holds a request as loosely typed data plus a sender string and a free Tag object, all freely
 * settable.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public class SocketRequest
    {
        public object Data
        {
            get;
            set;
        }

        public string Sender
        {
            get;
            set;
        }

        public object Tag
        {
            get;
            set;
        }
    }
}
