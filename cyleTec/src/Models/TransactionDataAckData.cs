/*
 * Wraps one peripheral TransactionData value in a ModelBase so it can be passed as a model.
 */
using Intersoft.Fensalix.Services.Connectivity.Peripheral;

namespace cyleTec.Models
{
    public class TransactionDataAckData: ModelBase
    {
        public TransactionData Data { get; set; }
    }
}
