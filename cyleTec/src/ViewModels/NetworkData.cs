/*
 * Holds the start and end times of a network operation, any exception it raised, and a device type
 * and IP address.
 */
using System;

namespace cyleTec.ViewModels
{
    public class NetworkData
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public Exception Exception { get; set; }
        public String DeviceType { get; set; }
        public String IpAddress { get; set; }
    }
}
