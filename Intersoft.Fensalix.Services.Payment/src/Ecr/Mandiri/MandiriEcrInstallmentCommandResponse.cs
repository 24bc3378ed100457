namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    /// <summary>
    /// Defines response of <see cref="MandiriEcrInstallmentCommand"/>.
    /// </summary>
    public class MandiriEcrInstallmentCommandResponse : MandiriEcrSaleCommandResponse
    {
    }
}
