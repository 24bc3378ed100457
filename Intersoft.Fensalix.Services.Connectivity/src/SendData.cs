/*
 * Untyped item that PeripheralDevice.QueueData holds in first-in, first-out order.
 */
namespace Intersoft.Fensalix.Services.Connectivity
{
    public class SendData
    {
        public object Data { get; set; }
        public object Tag { get; set; }
        public object Task { get; set; }
    }
}
