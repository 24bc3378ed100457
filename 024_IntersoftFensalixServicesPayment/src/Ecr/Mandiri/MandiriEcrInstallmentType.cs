namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    /// <summary>
    /// Installment terms of 3, 6, 12, 18, 24 or 36.
    /// </summary>
    public enum MandiriEcrInstallmentType
    {
        Installment3,
        Installment6,
        Installment12,
        Installment18,
        Installment24,
        Installment36
    }
}
