/*
 * Installment terms are numbered in declaration order, so Installment3 is 0 and Installment36 is
 * 5; each Month name reuses one of those values.
 */
namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    public enum MandiriEcrInstallmentType
    {
        Installment3,
        Installment6,
        Installment12,
        Installment18,
        Installment24,
        Installment36,
        // The spellings 025's MandiriEdcAdapter uses, with the same values.
        Installment3Month = Installment3, Installment6Month = Installment6, Installment12Month = Installment12,
        Installment18Month = Installment18, Installment24Month = Installment24, Installment36Month = Installment36
    }
}
