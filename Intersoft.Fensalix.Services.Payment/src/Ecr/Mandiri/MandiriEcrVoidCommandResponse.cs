/*
 * Void replies reuse the sale reply's fifteen-key sequence unchanged, adding nothing.
 */
namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    public class MandiriEcrVoidCommandResponse : MandiriEcrSaleCommandResponse
    {
    }
}
