// Stand-in for the Fensalix framework's MandiriEcrCardInfoCommand: written from its callers.
namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    /// <summary>
    /// Card info command; it sends no body, only the card info command bytes.
    /// </summary>
    public class MandiriEcrCardInfoCommand : MandiriEcrCommand
    {
        public override byte[] Commands
        {
            get { return MandiriEcrCommands.CardInfoCommand; }
        }
    }
}
