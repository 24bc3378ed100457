/*
 * Connection-side batch buffer; PeripheralDevice forwards its batch calls here when the connection
 * implements it.
 */
namespace Intersoft.Fensalix.Services.Connectivity
{
    public interface ISupportBatchPrinting
    {
        void StartBatchData();
        void EndBatchData();
        byte[] GetBatchData();
    }
}
