// Stand-in for the Fensalix framework's ICardReaderListener: written from its callers.
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Listener handed to a card reader transaction; the callers only pass it through.
    /// </summary>
    public interface ICardReaderListener
    {
    }
}
