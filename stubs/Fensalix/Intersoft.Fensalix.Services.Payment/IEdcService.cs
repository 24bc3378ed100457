// Stand-in for the Fensalix framework's IEdcService: written from its callers.
using Intersoft.Fensalix.Services.Connectivity.Peripheral;

namespace Intersoft.Fensalix.Services.Payment
{
    /// <summary>
    /// Card reader service for EDC terminals: StartTransaction takes the terminal command, e.g.
    /// "sale" or "card_info".
    /// </summary>
    public interface IEdcService : ICardReaderService
    {
    }
}
