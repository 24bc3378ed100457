// Stand-in for the Fensalix framework's MandiriEcrCardInfoCommandResponse: written from its callers.
namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    /// <summary>
    /// Response of <see cref="MandiriEcrCardInfoCommand"/>; the app reads only the card number.
    /// </summary>
    public class MandiriEcrCardInfoCommandResponse : MandiriEcrCommandResponse
    {
        public const string CARD_PAN_KEY = "card_pan";

        public MandiriEcrCardInfoCommandResponse()
        {
            ResponseKeySequences.Add(CARD_PAN_KEY);
        }
    }
}
